/*
 * Defines the one cursor that obtenerexistenciaactual runs and copies each of its rows into that
 * procedure's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>The cursor of obtenerexistenciaactual: the movements of a product at a branch.</summary>
	public class obtenerexistenciaactual__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// def is static, so the definition is built on the first getCursors call and shared by
			// every instance after it.
			if ( def == null )
			{
				 Object[] prmP000Y2;
				 // The values are bound in the order executePrivate passes them: branch, then
				 // product.
				 prmP000Y2 = new Object[] {
				new ParDef("@AV9SucursalId",GXType.Int16,4,0) ,
				new ParDef("@AV10ProductoId",GXType.Int16,4,0)
				} ;
				def= new CursorDef[] {
					new CursorDef("P000Y2", "SELECT [SucursalMovimientoTipo], [SucursalMovimientoCantidad], [SucursalId], [ProductoId] FROM [SucursalMovimiento] WHERE [SucursalId] = @AV9SucursalId and [ProductoId] = @AV10ProductoId ORDER BY [SucursalId], [ProductoId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000Y2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Only the type and quantity are copied, into buffers 0 and 1 as the provider
					// was given them; the two key columns are selected but not read.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
			}
		}

	}

}
