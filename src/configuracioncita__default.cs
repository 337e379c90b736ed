/*
 * Supplies the database access for an appointment configuration screen through four cursors:
 * podiatrists who take appointments, branches, a filtered appointment search, and a count of
 * services on one appointment. Cursor definitions are built once into a static array and shared by
 * all instances. The search cursor has no fixed SQL; getDynamicStatement sends it to
 * conditional_H000T4, which adds a WHERE condition only for each filter that has a value.
 * getResults then copies each fetched row, by column position, into the caller's typed buffers.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using System;
using System.Xml.Serialization;
using System.Text;
namespace GeneXus.Programs {
	public class configuracioncita__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor indices 0 to 3 follow the order of def, and the same index selects the column
		/// mapping in getResults and the dynamic SQL in getDynamicStatement.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
					, new ForEachCursor(def[1])
					, new ForEachCursor(def[2])
					, new ForEachCursor(def[3])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built on the first call and reused by every
			// later instance.
			if ( def == null )
			{
				Object[] prmH000T2;
				 prmH000T2 = new Object[] {
				};
				Object[] prmH000T3;
				 prmH000T3 = new Object[] {
				};
				Object[] prmH000T4;
				 // The order here must match the placeholder flags built in conditional_H000T4.
				 // Both date parameters appear twice: the first pair for the single-date equality
				 // tests, the second pair for the range test.
				 prmH000T4 = new Object[] {
				new ParDef("@AV10FechaInicio",GXType.Date,8,0) ,
				new ParDef("@AV11FechaFin",GXType.Date,8,0) ,
				new ParDef("@AV10FechaInicio",GXType.Date,8,0) ,
				new ParDef("@AV11FechaFin",GXType.Date,8,0) ,
				new ParDef("@lV6PacienteNombre",GXType.NChar,200,0) ,
				new ParDef("@lV33PacienteApellidoPaterno",GXType.NChar,200,0) ,
				new ParDef("@lV34PacienteTelefono",GXType.Char,20,0) ,
				new ParDef("@AV9CitaEstatus",GXType.Char,1,0) ,
				new ParDef("@AV8CitaHora",GXType.DateTime,0,5) ,
				new ParDef("@AV14PodologoId",GXType.Int16,4,0) ,
				new ParDef("@AV23SucursalId",GXType.Int16,4,0)
				};
				Object[] prmH000T5;
				 prmH000T5 = new Object[] {
				new ParDef("@CitaId",GXType.Int32,7,0)
				};
				// Each definition pairs its SQL with its parameter array and count: 0 for the two
				// unfiltered lists, 11 for the search, and 1 for the count. "scmdbuf" is replaced
				// by the text that conditional_H000T4 builds.
				def= new CursorDef[] {
					new CursorDef("H000T2", "SELECT [PodologoId], [PodologoNombre], [PodologoAtiendeCitas] FROM [Podologo] WHERE [PodologoAtiendeCitas] = 1 ORDER BY [PodologoNombre] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000T2,0, GxCacheFrequency.OFF,true,false )
					,new CursorDef("H000T3", "SELECT [SucursalId], [SucursalNombre] FROM [Sucursal] ORDER BY [SucursalNombre] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000T3,0, GxCacheFrequency.OFF,true,false )
					,new CursorDef("H000T4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000T4,11, GxCacheFrequency.OFF,true,false )
					,new CursorDef("H000T5", "SELECT COUNT(*) FROM [CitaServicios] WHERE [CitaId] = @CitaId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000T5,1, GxCacheFrequency.OFF,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Column positions are 1-based and follow the SELECT column order. The
					// podiatrist and branch names are read with a length of 200.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((String[]) buf[1])[0] = rslt.getString(2, 200);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						return;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((String[]) buf[1])[0] = rslt.getString(2, 200);
						return;
					// The thirteen columns follow the dynamic SELECT in order: patient id, phone
					// (20), maternal surname, paternal surname, first name, podiatrist name,
					// podiatrist id, status (1), branch name, branch id, time, date, and
					// appointment id as an int.
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((String[]) buf[1])[0] = rslt.getString(2, 20);
						((String[]) buf[2])[0] = rslt.getString(3, 200);
						((String[]) buf[3])[0] = rslt.getString(4, 200);
						((String[]) buf[4])[0] = rslt.getString(5, 200);
						((String[]) buf[5])[0] = rslt.getString(6, 200);
						((short[]) buf[6])[0] = rslt.getShort(7);
						((String[]) buf[7])[0] = rslt.getString(8, 1);
						((String[]) buf[8])[0] = rslt.getString(9, 200);
						((short[]) buf[9])[0] = rslt.getShort(10);
						((DateTime[]) buf[10])[0] = rslt.getGXDateTime(11);
						((DateTime[]) buf[11])[0] = rslt.getGXDate(12);
						((int[]) buf[12])[0] = rslt.getInt(13);
						return;
					case 3 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						return;
			}
		}

		/// <summary>
		/// Builds the search SQL from the filter values. A-prefixed arguments are accepted but not
		/// used in building the statement. The result is a two-element array: the SQL text and the
		/// 11 parameter flags.
		/// </summary>
		protected Object[] conditional_H000T4( IGxContext context ,
                                               DateTime AV11FechaFin ,
                                               DateTime AV10FechaInicio ,
                                               String AV6PacienteNombre ,
                                               String AV33PacienteApellidoPaterno ,
                                               String AV34PacienteTelefono ,
                                               String AV9CitaEstatus ,
                                               DateTime AV8CitaHora ,
                                               short AV14PodologoId ,
                                               short AV23SucursalId ,
                                               DateTime A18CitaFecha ,
                                               String A6PacienteNombre ,
                                               String A69PacienteApellidoPaterno ,
                                               String A7PacienteTelefono ,
                                               String A55CitaEstatus ,
                                               DateTime A19CitaHora ,
                                               short A3PodologoId ,
                                               short A11SucursalId )
		{
			StringBuilder sWhereString = new StringBuilder();
			String sSelectString;
			// Holds one slot per entry of prmH000T4, in the same order. A slot set to 1 marks a
			// parameter whose placeholder is absent from the generated SQL.
			short[] GXv_int10 = new short[11];
			Object[] GXv_Object11 = new Object[2];
			sSelectString = "SELECT T1.[PacienteId], T2.[PacienteTelefono], T2.[PacienteApellidoMaterno], T2.[PacienteApellidoPaterno], T2.[PacienteNombre], T3.[PodologoNombre], T1.[PodologoId], T1.[CitaEstatus], T4.[SucursalNombre], T1.[SucursalId], T1.[CitaHora], T1.[CitaFecha], T1.[CitaId] FROM ((([Cita] T1 INNER JOIN [Paciente] T2 ON T2.[PacienteId] = T1.[PacienteId]) INNER JOIN [Podologo] T3 ON T3.[PodologoId] = T1.[PodologoId]) INNER JOIN [Sucursal] T4 ON T4.[SucursalId] = T1.[SucursalId])";
			// DateTime.MinValue means an empty date. With only a start date the query matches that
			// exact day, with only an end date it matches the end day, and with both it matches
			// the inclusive range. For example, with only a start date, slot 0 stays 0 and slots
			// 1, 2 and 3 are set to 1. With neither date there is no date filter.
			if ( ( DateTime.MinValue == AV11FechaFin ) && ! ( DateTime.MinValue == AV10FechaInicio ) )
			{
				AddWhere(sWhereString, "(T1.[CitaFecha] = @AV10FechaInicio)");
			}
			else
			{
				GXv_int10[0] = 1;
			}
			if ( ( DateTime.MinValue == AV10FechaInicio ) && ! ( DateTime.MinValue == AV11FechaFin ) )
			{
				AddWhere(sWhereString, "(T1.[CitaFecha] = @AV11FechaFin)");
			}
			else
			{
				GXv_int10[1] = 1;
			}
			if ( ! ( DateTime.MinValue == AV10FechaInicio ) && ! ( DateTime.MinValue == AV11FechaFin ) )
			{
				AddWhere(sWhereString, "(T1.[CitaFecha] >= @AV10FechaInicio and T1.[CitaFecha] <= @AV11FechaFin)");
			}
			else
			{
				GXv_int10[2] = 1;
				GXv_int10[3] = 1;
			}
			// A name that is blank after RTrim adds no filter. Otherwise the comparison is
			// case-insensitive and the SQL puts '%' before the parameter, so any leading text is
			// accepted.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6PacienteNombre)) )
			{
				AddWhere(sWhereString, "(UPPER(T2.[PacienteNombre]) like '%' + UPPER(@lV6PacienteNombre))");
			}
			else
			{
				GXv_int10[4] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33PacienteApellidoPaterno)) )
			{
				AddWhere(sWhereString, "(UPPER(T2.[PacienteApellidoPaterno]) like '%' + UPPER(@lV33PacienteApellidoPaterno))");
			}
			else
			{
				GXv_int10[5] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34PacienteTelefono)) )
			{
				// The phone filter adds no wildcard or case folding of its own, so matching
				// depends only on the value passed in.
				AddWhere(sWhereString, "(T2.[PacienteTelefono] like @lV34PacienteTelefono)");
			}
			else
			{
				GXv_int10[6] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9CitaEstatus)) )
			{
				AddWhere(sWhereString, "(T1.[CitaEstatus] = @AV9CitaEstatus)");
			}
			else
			{
				GXv_int10[7] = 1;
			}
			// An empty time (MinValue) and a podiatrist or branch id of 0 each mean "no filter".
			if ( ! ( DateTime.MinValue == AV8CitaHora ) )
			{
				AddWhere(sWhereString, "(T1.[CitaHora] = @AV8CitaHora)");
			}
			else
			{
				GXv_int10[8] = 1;
			}
			if ( ! (0==AV14PodologoId) )
			{
				AddWhere(sWhereString, "(T1.[PodologoId] = @AV14PodologoId)");
			}
			else
			{
				GXv_int10[9] = 1;
			}
			if ( ! (0==AV23SucursalId) )
			{
				AddWhere(sWhereString, "(T1.[SucursalId] = @AV23SucursalId)");
			}
			else
			{
				GXv_int10[10] = 1;
			}
			// Every condition has gone through AddWhere, and the rows are always returned in order
			// of appointment time.
			sSelectString += sWhereString;
			sSelectString += " ORDER BY T1.[CitaHora]";
			GXv_Object11[0] = sSelectString;
			GXv_Object11[1] = GXv_int10;
			return GXv_Object11;
		}

		public override Object [] getDynamicStatement( int cursor ,
                                                       IGxContext context ,
                                                       Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 2 :
						// The dynamic constraints are cast by position. Note that index 0 is the
						// end date and index 1 the start date, which matches the argument order of
						// conditional_H000T4. Every other cursor uses the base implementation.
						return conditional_H000T4(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (DateTime)dynConstraints[6] , (short)dynConstraints[7] , (short)dynConstraints[8] , (DateTime)dynConstraints[9] , (String)dynConstraints[10] , (String)dynConstraints[11] , (String)dynConstraints[12] , (String)dynConstraints[13] , (DateTime)dynConstraints[14] , (short)dynConstraints[15] , (short)dynConstraints[16] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object [] parms )
		{
			// Parameter binding is left entirely to the base class, which uses the definitions
			// above.
			base.setParameters(cursor, stmt, parms);
		}

		/// <summary>
		/// Shared by every instance of this helper; null until cursorDefinitions first runs.
		/// </summary>
		private static CursorDef[] def;
	}

}
