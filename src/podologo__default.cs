/*
 * Holds the page's 35 statements in a static array built on first use and wraps each in a cursor
 * object by position, so def[i] becomes cursor i. Several reads come in pairs, one taking an
 * update lock and one not. Writes take their values in the order their parameter sets list them,
 * and getResults decodes every row-returning cursor by the shape of its SELECT. Each parameter set
 * is defined once and shared by all statements filtering on the same keys.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The SQL of the podiatrist page (podologo): the podiatrist (Podologo), its branches with the
   /// weekly salary (PodologoSucursal) and each branch's schedule by weekday
   /// (PodologoSucursalHorario), the branch's name (Sucursal), and what refers to them when they
   /// are deleted (Ausentismo, the branches, Venta, Cita). The cursor numbers are the ones podologo
   /// passes to execute, in the order of its buffers in initialize.
   /// </summary>
   public class podologo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance and filled once, by the first cursorDefinitions call; its indices
      /// are the cursor numbers the page uses.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// New cursor objects are made on each call, but all of them wrap the same static
      /// definitions, in def's order.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // def must be filled before it is indexed below, so this call has to stay first.
         cursorDefinitions();
         // Cursor 12 inserts the podiatrist and reads back the id that the database gave it, so
         // it reads a row; 13-14, 21-23 and 30-32 change rows.
         return new Cursor[] {
             new ForEachCursor(def[0])
            ,new ForEachCursor(def[1])
            ,new ForEachCursor(def[2])
            ,new ForEachCursor(def[3])
            ,new ForEachCursor(def[4])
            ,new ForEachCursor(def[5])
            ,new ForEachCursor(def[6])
            ,new ForEachCursor(def[7])
            ,new ForEachCursor(def[8])
            ,new ForEachCursor(def[9])
            ,new ForEachCursor(def[10])
            ,new ForEachCursor(def[11])
            ,new ForEachCursor(def[12])
            ,new UpdateCursor(def[13])
            ,new UpdateCursor(def[14])
            ,new ForEachCursor(def[15])
            ,new ForEachCursor(def[16])
            ,new ForEachCursor(def[17])
            ,new ForEachCursor(def[18])
            ,new ForEachCursor(def[19])
            ,new ForEachCursor(def[20])
            ,new UpdateCursor(def[21])
            ,new UpdateCursor(def[22])
            ,new UpdateCursor(def[23])
            ,new ForEachCursor(def[24])
            ,new ForEachCursor(def[25])
            ,new ForEachCursor(def[26])
            ,new ForEachCursor(def[27])
            ,new ForEachCursor(def[28])
            ,new ForEachCursor(def[29])
            ,new UpdateCursor(def[30])
            ,new UpdateCursor(def[31])
            ,new UpdateCursor(def[32])
            ,new ForEachCursor(def[33])
            ,new ForEachCursor(def[34])
          };
      }

      /// <summary>
      /// The podiatrist's id is nullable where the page passes its null flag, so those
      /// parameters take the flag before the value.
      /// </summary>
      private void cursorDefinitions( )
      {
         // A null def is the only trigger, so once built the definitions are not rebuilt for the
         // life of the process.
         if ( def == null )
         {
            Object[] prmT00032;
            // The key of one schedule row is podiatrist, branch and weekday. It is shared by the
            // single-row reads 0 and 1, the scan 28, the existence check 29 and the delete 32.
            prmT00032 = new Object[] {
            new ParDef("@PodologoId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@SucursalId",GXType.Int16,4,0) ,
            new ParDef("@PodologoHorarioSucursalDia",GXType.Int16,1,0)
            };
            Object[] prmT00034;
            // The key of one branch assignment serves reads 2 and 3, the joined read 18, the check
            // 20 and the delete 23. It also serves the Venta and Cita reference checks 25 and 26
            // and the weekday scan 33.
            prmT00034 = new Object[] {
            new ParDef("@PodologoId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@SucursalId",GXType.Int16,4,0)
            };
            Object[] prmT00036;
            // The branch alone is used by the three branch-name lookups 4, 19 and 24.
            prmT00036 = new Object[] {
            new ParDef("@SucursalId",GXType.Int16,4,0)
            };
            Object[] prmT00037;
            // The podiatrist alone is used by reads 5 to 7, the existence, next and previous
            // lookups 9 to 11, the delete 14, the reference checks 15 and 16 and the branch scan
            // 27.
            prmT00037 = new Object[] {
            new ParDef("@PodologoId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT000310;
            // Used by the name checks 8 and 34, which look for a different podiatrist with the
            // same name by excluding the row's own id.
            prmT000310 = new Object[] {
            new ParDef("@PodologoNombre",GXType.NChar,200,0) ,
            new ParDef("@PodologoId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT000314;
            // The insert values come in column order with no PodologoId, because the database
            // assigns it. SCOPE_IDENTITY() then returns the value made in this statement's scope,
            // not one made by a trigger.
            prmT000314 = new Object[] {
            new ParDef("@PodologoNombre",GXType.NChar,200,0) ,
            new ParDef("@PodologoFechaNacimiento",GXType.Date,8,0) ,
            new ParDef("@PodologoFechaIngreso",GXType.Date,8,0) ,
            new ParDef("@PodologoTelefono",GXType.NChar,20,0) ,
            new ParDef("@PodologoAtiendeCitas",GXType.Boolean,4,0) ,
            new ParDef("@PodologoTipo",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@PodologoSueldoDiario",GXType.Int16,4,0) ,
            new ParDef("@PodologoEstatus",GXType.NChar,1,0)
            };
            Object[] prmT000315;
            // The same values as the insert come first, with the id last because it appears last,
            // in the WHERE.
            prmT000315 = new Object[] {
            new ParDef("@PodologoNombre",GXType.NChar,200,0) ,
            new ParDef("@PodologoFechaNacimiento",GXType.Date,8,0) ,
            new ParDef("@PodologoFechaIngreso",GXType.Date,8,0) ,
            new ParDef("@PodologoTelefono",GXType.NChar,20,0) ,
            new ParDef("@PodologoAtiendeCitas",GXType.Boolean,4,0) ,
            new ParDef("@PodologoTipo",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@PodologoSueldoDiario",GXType.Int16,4,0) ,
            new ParDef("@PodologoEstatus",GXType.NChar,1,0) ,
            new ParDef("@PodologoId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT000319;
            // Empty, because cursor 17 reads every podiatrist id in order with no filter.
            prmT000319 = new Object[] {
            };
            Object[] prmT000323;
            // The values follow the insert's column order: podiatrist, weekly salary, branch.
            prmT000323 = new Object[] {
            new ParDef("@PodologoId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@PodologoSueldoSemanal",GXType.Decimal,10,2) ,
            new ParDef("@SucursalId",GXType.Int16,4,0)
            };
            Object[] prmT000324;
            // The new salary comes first, as in the UPDATE, followed by the two key values of its
            // WHERE.
            prmT000324 = new Object[] {
            new ParDef("@PodologoSueldoSemanal",GXType.Decimal,10,2) ,
            new ParDef("@PodologoId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@SucursalId",GXType.Int16,4,0)
            };
            Object[] prmT000332;
            // All six schedule columns come in the order of the insert's column list.
            prmT000332 = new Object[] {
            new ParDef("@PodologoId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@SucursalId",GXType.Int16,4,0) ,
            new ParDef("@PodologoHorarioSucursalDia",GXType.Int16,1,0) ,
            new ParDef("@PodologoHorarioSucursalEstatus",GXType.NChar,1,0) ,
            new ParDef("@PodologoSucursalHorarioEntrada",GXType.DateTime,0,5) ,
            new ParDef("@PodologoSucursalHorarioSalida",GXType.DateTime,0,5)
            };
            Object[] prmT000333;
            // The three changed columns come first, then the three key values, in the order the
            // UPDATE names them.
            prmT000333 = new Object[] {
            new ParDef("@PodologoHorarioSucursalEstatus",GXType.NChar,1,0) ,
            new ParDef("@PodologoSucursalHorarioEntrada",GXType.DateTime,0,5) ,
            new ParDef("@PodologoSucursalHorarioSalida",GXType.DateTime,0,5) ,
            new ParDef("@PodologoId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@SucursalId",GXType.Int16,4,0) ,
            new ParDef("@PodologoHorarioSucursalDia",GXType.Int16,1,0)
            };
            // Reads 0/1, 2/3 and 5/6 run the same SELECT, the first of each pair WITH (UPDLOCK),
            // so SQL Server holds an update lock on the row until the transaction ends. 8 and 34
            // are the same name check, and 4, 19 and 24 the same branch-name read. 10 and 11 take
            // the next and previous id with TOP 1, so at either end they return no row. 15, 16, 25
            // and 26 each look for one row that still refers to what is being deleted. OPTION
            // (FAST n) asks SQL Server to favour returning the first n rows.
            def= new CursorDef[] {
                new CursorDef("T00032", "SELECT [PodologoId], [SucursalId], [PodologoHorarioSucursalDia], [PodologoHorarioSucursalEstatus], [PodologoSucursalHorarioEntrada], [PodologoSucursalHorarioSalida] FROM [PodologoSucursalHorario] WITH (UPDLOCK) WHERE [PodologoId] = @PodologoId AND [SucursalId] = @SucursalId AND [PodologoHorarioSucursalDia] = @PodologoHorarioSucursalDia ",true, GxErrorMask.GX_NOMASK, false, this,prmT00032,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00033", "SELECT [PodologoId], [SucursalId], [PodologoHorarioSucursalDia], [PodologoHorarioSucursalEstatus], [PodologoSucursalHorarioEntrada], [PodologoSucursalHorarioSalida] FROM [PodologoSucursalHorario] WHERE [PodologoId] = @PodologoId AND [SucursalId] = @SucursalId AND [PodologoHorarioSucursalDia] = @PodologoHorarioSucursalDia ",true, GxErrorMask.GX_NOMASK, false, this,prmT00032,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00034", "SELECT [PodologoId], [PodologoSueldoSemanal], [SucursalId] FROM [PodologoSucursal] WITH (UPDLOCK) WHERE [PodologoId] = @PodologoId AND [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00034,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00035", "SELECT [PodologoId], [PodologoSueldoSemanal], [SucursalId] FROM [PodologoSucursal] WHERE [PodologoId] = @PodologoId AND [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00034,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00036", "SELECT [SucursalNombre] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00036,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00037", "SELECT [PodologoId], [PodologoNombre], [PodologoFechaNacimiento], [PodologoFechaIngreso], [PodologoTelefono], [PodologoAtiendeCitas], [PodologoTipo], [PodologoSueldoDiario], [PodologoEstatus] FROM [Podologo] WITH (UPDLOCK) WHERE [PodologoId] = @PodologoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00037,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00038", "SELECT [PodologoId], [PodologoNombre], [PodologoFechaNacimiento], [PodologoFechaIngreso], [PodologoTelefono], [PodologoAtiendeCitas], [PodologoTipo], [PodologoSueldoDiario], [PodologoEstatus] FROM [Podologo] WHERE [PodologoId] = @PodologoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00037,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00039", "SELECT TM1.[PodologoId], TM1.[PodologoNombre], TM1.[PodologoFechaNacimiento], TM1.[PodologoFechaIngreso], TM1.[PodologoTelefono], TM1.[PodologoAtiendeCitas], TM1.[PodologoTipo], TM1.[PodologoSueldoDiario], TM1.[PodologoEstatus] FROM [Podologo] TM1 WHERE TM1.[PodologoId] = @PodologoId ORDER BY TM1.[PodologoId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT00037,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000310", "SELECT [PodologoNombre] FROM [Podologo] WHERE ([PodologoNombre] = @PodologoNombre) AND (Not ( [PodologoId] = @PodologoId)) ",true, GxErrorMask.GX_NOMASK, false, this,prmT000310,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000311", "SELECT [PodologoId] FROM [Podologo] WHERE [PodologoId] = @PodologoId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00037,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000312", "SELECT TOP 1 [PodologoId] FROM [Podologo] WHERE ( [PodologoId] > @PodologoId) ORDER BY [PodologoId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00037,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000313", "SELECT TOP 1 [PodologoId] FROM [Podologo] WHERE ( [PodologoId] < @PodologoId) ORDER BY [PodologoId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00037,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000314", "INSERT INTO [Podologo]([PodologoNombre], [PodologoFechaNacimiento], [PodologoFechaIngreso], [PodologoTelefono], [PodologoAtiendeCitas], [PodologoTipo], [PodologoSueldoDiario], [PodologoEstatus]) VALUES(@PodologoNombre, @PodologoFechaNacimiento, @PodologoFechaIngreso, @PodologoTelefono, @PodologoAtiendeCitas, @PodologoTipo, @PodologoSueldoDiario, @PodologoEstatus); SELECT SCOPE_IDENTITY()",true, GxErrorMask.GX_NOMASK, false, this,prmT000314,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000315", "UPDATE [Podologo] SET [PodologoNombre]=@PodologoNombre, [PodologoFechaNacimiento]=@PodologoFechaNacimiento, [PodologoFechaIngreso]=@PodologoFechaIngreso, [PodologoTelefono]=@PodologoTelefono, [PodologoAtiendeCitas]=@PodologoAtiendeCitas, [PodologoTipo]=@PodologoTipo, [PodologoSueldoDiario]=@PodologoSueldoDiario, [PodologoEstatus]=@PodologoEstatus  WHERE [PodologoId] = @PodologoId", GxErrorMask.GX_NOMASK,prmT000315)
               ,new CursorDef("T000316", "DELETE FROM [Podologo]  WHERE [PodologoId] = @PodologoId", GxErrorMask.GX_NOMASK,prmT00037)
               ,new CursorDef("T000317", "SELECT TOP 1 [AusentismoId] FROM [Ausentismo] WHERE [PodologoId] = @PodologoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00037,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000318", "SELECT TOP 1 [PodologoId], [SucursalId] FROM [PodologoSucursal] WHERE [PodologoId] = @PodologoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00037,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000319", "SELECT [PodologoId] FROM [Podologo] ORDER BY [PodologoId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000319,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000320", "SELECT T1.[PodologoId], T2.[SucursalNombre], T1.[PodologoSueldoSemanal], T1.[SucursalId] FROM ([PodologoSucursal] T1 INNER JOIN [Sucursal] T2 ON T2.[SucursalId] = T1.[SucursalId]) WHERE T1.[PodologoId] = @PodologoId and T1.[SucursalId] = @SucursalId ORDER BY T1.[PodologoId], T1.[SucursalId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT00034,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000321", "SELECT [SucursalNombre] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00036,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000322", "SELECT [PodologoId], [SucursalId] FROM [PodologoSucursal] WHERE [PodologoId] = @PodologoId AND [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00034,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000323", "INSERT INTO [PodologoSucursal]([PodologoId], [PodologoSueldoSemanal], [SucursalId]) VALUES(@PodologoId, @PodologoSueldoSemanal, @SucursalId)", GxErrorMask.GX_NOMASK,prmT000323)
               ,new CursorDef("T000324", "UPDATE [PodologoSucursal] SET [PodologoSueldoSemanal]=@PodologoSueldoSemanal  WHERE [PodologoId] = @PodologoId AND [SucursalId] = @SucursalId", GxErrorMask.GX_NOMASK,prmT000324)
               ,new CursorDef("T000325", "DELETE FROM [PodologoSucursal]  WHERE [PodologoId] = @PodologoId AND [SucursalId] = @SucursalId", GxErrorMask.GX_NOMASK,prmT00034)
               ,new CursorDef("T000326", "SELECT [SucursalNombre] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00036,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000327", "SELECT TOP 1 [VentaId] FROM [Venta] WHERE [PodologoId] = @PodologoId AND [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00034,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000328", "SELECT TOP 1 [CitaId] FROM [Cita] WHERE [PodologoId] = @PodologoId AND [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00034,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000329", "SELECT [PodologoId], [SucursalId] FROM [PodologoSucursal] WHERE [PodologoId] = @PodologoId ORDER BY [PodologoId], [SucursalId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT00037,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000330", "SELECT [PodologoId], [SucursalId], [PodologoHorarioSucursalDia], [PodologoHorarioSucursalEstatus], [PodologoSucursalHorarioEntrada], [PodologoSucursalHorarioSalida] FROM [PodologoSucursalHorario] WHERE [PodologoId] = @PodologoId and [SucursalId] = @SucursalId and [PodologoHorarioSucursalDia] = @PodologoHorarioSucursalDia ORDER BY [PodologoId], [SucursalId], [PodologoHorarioSucursalDia] ",true, GxErrorMask.GX_NOMASK, false, this,prmT00032,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000331", "SELECT [PodologoId], [SucursalId], [PodologoHorarioSucursalDia] FROM [PodologoSucursalHorario] WHERE [PodologoId] = @PodologoId AND [SucursalId] = @SucursalId AND [PodologoHorarioSucursalDia] = @PodologoHorarioSucursalDia ",true, GxErrorMask.GX_NOMASK, false, this,prmT00032,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000332", "INSERT INTO [PodologoSucursalHorario]([PodologoId], [SucursalId], [PodologoHorarioSucursalDia], [PodologoHorarioSucursalEstatus], [PodologoSucursalHorarioEntrada], [PodologoSucursalHorarioSalida]) VALUES(@PodologoId, @SucursalId, @PodologoHorarioSucursalDia, @PodologoHorarioSucursalEstatus, @PodologoSucursalHorarioEntrada, @PodologoSucursalHorarioSalida)", GxErrorMask.GX_NOMASK,prmT000332)
               ,new CursorDef("T000333", "UPDATE [PodologoSucursalHorario] SET [PodologoHorarioSucursalEstatus]=@PodologoHorarioSucursalEstatus, [PodologoSucursalHorarioEntrada]=@PodologoSucursalHorarioEntrada, [PodologoSucursalHorarioSalida]=@PodologoSucursalHorarioSalida  WHERE [PodologoId] = @PodologoId AND [SucursalId] = @SucursalId AND [PodologoHorarioSucursalDia] = @PodologoHorarioSucursalDia", GxErrorMask.GX_NOMASK,prmT000333)
               ,new CursorDef("T000334", "DELETE FROM [PodologoSucursalHorario]  WHERE [PodologoId] = @PodologoId AND [SucursalId] = @SucursalId AND [PodologoHorarioSucursalDia] = @PodologoHorarioSucursalDia", GxErrorMask.GX_NOMASK,prmT00032)
               ,new CursorDef("T000335", "SELECT [PodologoId], [SucursalId], [PodologoHorarioSucursalDia] FROM [PodologoSucursalHorario] WHERE [PodologoId] = @PodologoId and [SucursalId] = @SucursalId ORDER BY [PodologoId], [SucursalId], [PodologoHorarioSucursalDia] ",true, GxErrorMask.GX_NOMASK, false, this,prmT00034,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000336", "SELECT [PodologoNombre] FROM [Podologo] WHERE ([PodologoNombre] = @PodologoNombre) AND (Not ( [PodologoId] = @PodologoId)) ",true, GxErrorMask.GX_NOMASK, false, this,prmT000310,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the caller's buffers, column by column in the SELECT's order.
      /// The podiatrist's type is nullable, so its null flag follows it.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The case labels are cursor numbers. Every row-returning cursor has one, while the eight
         // write cursors 13, 14, 21 to 23 and 30 to 32 have none, so a call with one of them
         // copies nothing.
         switch ( cursor )
         {
               case 0 :
               case 1 :
               // A full schedule row: 0 and 1 read one row and 28 scans, with entry and exit read
               // as date-times.
               case 28 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  return;
               case 2 :
               // A branch assignment row: podiatrist id, weekly salary as decimal, branch.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               case 4 :
               case 8 :
               case 19 :
               case 24 :
               // A single name into buf[0]: the branch name for 4, 19 and 24, or the podiatrist
               // name found by the checks 8 and 34.
               case 34 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 200);
                  return;
               case 5 :
               case 6 :
               // A full podiatrist row; birth and entry come back as dates. Columns 1 to 7 land
               // one index lower, in buffers 0 to 6. After the type's null flag at buf[7], column
               // 8 lands in buf[8] and column 9 in buf[9].
               case 7 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 200);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 20);
                  ((bool[]) buf[5])[0] = rslt.getBool(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((short[]) buf[8])[0] = rslt.getShort(8);
                  ((string[]) buf[9])[0] = rslt.getString(9, 1);
                  return;
               case 9 :
               case 10 :
               case 11 :
               case 12 :
               case 15 :
               case 17 :
               // One short: 9 the found id, 10 and 11 the neighbouring id, 12 the identity
               // returned by the insert, 15 the Ausentismo id, 17 each id of the scan, 25 the
               // Venta id.
               case 25 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // The Cita id is read as int, so the caller's buf[0] must be an int[]; a short[]
               // would make the cast throw InvalidCastException.
               case 26 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 16 :
               case 20 :
               // A podiatrist and branch pair: the reference row found by 16, the existence check
               // 20 and each row of the branch scan 27.
               case 27 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // The joined read puts the branch name in buf[1], between the podiatrist id and the
               // weekly salary.
               case 18 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 200);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               case 29 :
               // The schedule key only, podiatrist, branch and weekday, from the check 29 and the
               // weekday scan 33.
               case 33 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
         }
      }

   }

}
