/*
 * Builds and reads one patient search query for a data store. getCursors registers a single cursor
 * whose SQL text is assembled at run time by conditional_H000V2, which adds a filter only for each
 * search value actually given. getResults then copies each row's six columns into caller buffers.
 * The parameter definitions are built once, on first use, into a static array.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Security.NTier;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
using System.Web.Services;
namespace GeneXus.Programs
{
	public class seleccionpaciente__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Shared by all instances; filled by the first getCursors call and reused after that.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmH000V2;
				 // Index 0 is the load flag and 1–5 are the optional filters, in the order
				 // conditional_H000V2 checks them.
				 prmH000V2 = new Object[] {
				new ParDef("@AV15CargarGrid",GXType.Boolean,4,0) ,
				new ParDef("@lV6PacienteNombre",GXType.NVarChar,200,0) ,
				new ParDef("@lV12PacienteApellidoPaterno",GXType.NVarChar,200,0) ,
				new ParDef("@lV13PacienteApellidoMaterno",GXType.NVarChar,200,0) ,
				new ParDef("@lV7PacienteTelefono",GXType.NChar,20,0) ,
				new ParDef("@AV8PacienteFechaNacimiento",GXType.Date,8,0)
				};
				 def= new CursorDef[] {
						new CursorDef("H000V2", "scmdbuf", false,  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000V2, 11, GxCacheFrequency.OFF ,false,false )
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{

				// Column numbers follow the SELECT list: birth date, phone (20 chars), maternal
				// surname, paternal surname, name, then PacienteId read as a short.
				case 0 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((string[]) buf[2])[0] = rslt.getString(3, 200);
					((string[]) buf[3])[0] = rslt.getString(4, 200);
					((string[]) buf[4])[0] = rslt.getString(5, 200);
					((short[]) buf[5])[0] = rslt.getShort(6);
					return;
			}
		}

		public override object [] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
		{
			switch ( cursor )
			{

					case 0 :
						// Positions 0–4 hold the search values and 10 holds the load flag.
						return conditional_H000V2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (DateTime)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (DateTime)dynConstraints[9] , (bool)dynConstraints[10] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		protected Object[] conditional_H000V2(IGxContext context, string AV6PacienteNombre ,
		string AV12PacienteApellidoPaterno ,
		string AV13PacienteApellidoMaterno ,
		string AV7PacienteTelefono ,
		DateTime AV8PacienteFechaNacimiento ,
		string A6PacienteNombre ,
		string A69PacienteApellidoPaterno ,
		string A70PacienteApellidoMaterno ,
		string A7PacienteTelefono ,
		DateTime A28PacienteFechaNacimiento ,
		bool AV15CargarGrid )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			// Slot n is set to 1 when the filter for parameter n is left out of the WHERE. Slot 0
			// is never set, matching the load-flag clause that is always added.
			short[] GXv_int13 = new short[6];
			Object[] GXv_Object14 = new Object[2];
			scmdbuf = "SELECT [PacienteFechaNacimiento], [PacienteTelefono], [PacienteApellidoMaterno], [PacienteApellidoPaterno], [PacienteNombre], [PacienteId] FROM [Paciente]";
			// Unless the flag parameter is true, no rows are returned, whatever other filters are
			// given.
			AddWhere(sWhereString, "(@AV15CargarGrid = 1)");
			// RTrim makes an all-space value count as blank, so "   " adds no name filter and sets
			// slot 1.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6PacienteNombre)) )
			{
				// UPPER is applied on both sides, so the match ignores case, and '%' is put before
				// the parameter value.
				AddWhere(sWhereString, "(UPPER([PacienteNombre]) like '%' + UPPER(@lV6PacienteNombre))");
			}
			else
			{
				GXv_int13[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12PacienteApellidoPaterno)) )
			{
				AddWhere(sWhereString, "(UPPER([PacienteApellidoPaterno]) like '%' + UPPER(@lV12PacienteApellidoPaterno))");
			}
			else
			{
				GXv_int13[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13PacienteApellidoMaterno)) )
			{
				AddWhere(sWhereString, "(UPPER([PacienteApellidoMaterno]) like '%' + UPPER(@lV13PacienteApellidoMaterno))");
			}
			else
			{
				GXv_int13[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7PacienteTelefono)) )
			{
				// Unlike the name filters, the phone is matched without UPPER and without an added
				// '%'.
				AddWhere(sWhereString, "([PacienteTelefono] like @lV7PacienteTelefono)");
			}
			else
			{
				GXv_int13[4] = 1;
			}
			// DateTime.MinValue means no birth date was entered.
			if ( ! (DateTime.MinValue==AV8PacienteFechaNacimiento) )
			{
				AddWhere(sWhereString, "([PacienteFechaNacimiento] = @AV8PacienteFechaNacimiento)");
			}
			else
			{
				GXv_int13[5] = 1;
			}
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY [PacienteId]";
			// The caller gets the finished SQL and the skip flags as a two-element array.
			GXv_Object14[0] = scmdbuf;
			GXv_Object14[1] = GXv_int13;
			return GXv_Object14;
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
	 	{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
