/*
 * Builds a pay breakdown for the podiatrists read for one branch over a date range, and sums their
 * pay into a grand total. For each podiatrist row from cursor 0, it sets a classification from two
 * values: whether the podiatrist attends appointments and whether the weekly salary is positive.
 * It then collects service commissions (classes 1 and 3 only), absences that fall on scheduled
 * weekdays, and product-sale commissions as children of one SDTSueldo item. It computes that
 * item's pay from the totals, adds the item to the output collection and adds the pay to the
 * total. Every entry point runs initialize before executePrivate, so the cursor buffers exist.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;

using System.Web.UI;
using System.Web.SessionState;
namespace GeneXus.Programs {
   /// <summary>
   /// Reads rows through six numbered cursors on the Default data store. Row values come back in
   /// one-element arrays, which are copied into A-prefixed fields; AV-prefixed fields hold the
   /// parameters and running totals.
   /// </summary>
   public class podologosueldocomisiones : GXProcedure
   {
      /// <summary>
      /// Standalone constructor that creates its own context and loads the data stores. IsMain is
      /// set to true, so cleanup will also close the context's connections.
      /// </summary>
      public podologosueldocomisiones( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Constructor for calls from another program. It reuses the caller's context, and IsMain is
      /// false, so cleanup leaves the shared connections open for the caller.
      /// </summary>
      public podologosueldocomisiones( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point. FechaFinal and SDTSueldo are passed by ref, and the caller gets
      /// them back after the run. The incoming SDTSueldo is never appended to, because
      /// executePrivate replaces it with a new collection. The grand total starts at 0 before
      /// initialize, so totals from an earlier call on the same instance do not carry over.
      /// </summary>
      public void execute( DateTime aP0_FechaInicial ,
                           ref DateTime aP1_FechaFinal ,
                           short aP2_SucursalId ,
                           ref GXBaseCollection<SdtSDTSueldo_SDTSueldoItem> aP3_SDTSueldo ,
                           out decimal aP4_TotalSueldosPodologos )
      {
         this.AV12FechaInicial = aP0_FechaInicial;
         this.AV11FechaFinal = aP1_FechaFinal;
         this.AV9SucursalId = aP2_SucursalId;
         this.AV18SDTSueldo = aP3_SDTSueldo;
         this.AV25TotalSueldosPodologos = 0 ;
         initialize();
         executePrivate();
         aP1_FechaFinal=this.AV11FechaFinal;
         aP3_SDTSueldo=this.AV18SDTSueldo;
         aP4_TotalSueldosPodologos=this.AV25TotalSueldosPodologos;
      }

      /// <summary>
      /// Function-style wrapper around execute. It stores the out total in the aP4 field and
      /// returns the same summed value, so callers need not declare an out variable.
      /// </summary>
      public decimal executeUdp( DateTime aP0_FechaInicial ,
                                 ref DateTime aP1_FechaFinal ,
                                 short aP2_SucursalId ,
                                 ref GXBaseCollection<SdtSDTSueldo_SDTSueldoItem> aP3_SDTSueldo )
      {
         execute(aP0_FechaInicial, ref aP1_FechaFinal, aP2_SucursalId, ref aP3_SDTSueldo, out aP4_TotalSueldosPodologos);
         return AV25TotalSueldosPodologos ;
      }

      /// <summary>
      /// Runs the work on a fresh instance through Submit. The parameters are copied into that
      /// instance's fields, and its context takes its configuration from this one before initialize
      /// runs. The new instance gets its own context, so its cleanup closes that context's
      /// connections.
      /// </summary>
      public void executeSubmit( DateTime aP0_FechaInicial ,
                                 ref DateTime aP1_FechaFinal ,
                                 short aP2_SucursalId ,
                                 ref GXBaseCollection<SdtSDTSueldo_SDTSueldoItem> aP3_SDTSueldo ,
                                 out decimal aP4_TotalSueldosPodologos )
      {
         podologosueldocomisiones objpodologosueldocomisiones;
         objpodologosueldocomisiones = new podologosueldocomisiones();
         objpodologosueldocomisiones.AV12FechaInicial = aP0_FechaInicial;
         objpodologosueldocomisiones.AV11FechaFinal = aP1_FechaFinal;
         objpodologosueldocomisiones.AV9SucursalId = aP2_SucursalId;
         objpodologosueldocomisiones.AV18SDTSueldo = aP3_SDTSueldo;
         objpodologosueldocomisiones.AV25TotalSueldosPodologos = 0 ;
         objpodologosueldocomisiones.context.SetSubmitInitialConfig(context);
         objpodologosueldocomisiones.initialize();
         Submit( new System.Action<object>(executePrivateCatch), objpodologosueldocomisiones);
         aP1_FechaFinal=this.AV11FechaFinal;
         aP3_SDTSueldo=this.AV18SDTSueldo;
         aP4_TotalSueldosPodologos=this.AV25TotalSueldosPodologos;
      }

      /// <summary>
      /// Callback handed to Submit. It receives the prepared instance as its state object and runs
      /// its executePrivate. Any exception is written to the event log and then rethrown, so the
      /// failure is not swallowed.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((podologosueldocomisiones)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// Main loop. For each podiatrist it resets the per-person totals, fills a new item, runs
      /// cursors 1 to 5 in order, computes the pay and accumulates the total. Cursors are closed
      /// after each inner loop and cleanup runs once the outer cursor ends.
      /// </summary>
      void executePrivate( )
      {
         // Starts an empty result collection on every run, discarding whatever the caller passed
         // in.
         AV18SDTSueldo = new GXBaseCollection<SdtSDTSueldo_SDTSueldoItem>( context, "SDTSueldoItem", "Eltarel_V22");
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV8PodologoId ,
                                              A3PodologoId ,
                                              A197PodologoEstatus ,
                                              AV9SucursalId ,
                                              A11SucursalId } ,
                                              new int[]{
                                              2, 2, 10, 2, 2
                                              }
         });
         /* Using cursor P001N2 */
         pr_default.execute(0, new Object[] {AV9SucursalId, AV8PodologoId});
         // Reads rows until the cursor status reaches 101; readNext(0) at the bottom of the loop
         // advances to the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A187PodologoTipo = P001N2_A187PodologoTipo[0];
            n187PodologoTipo = P001N2_n187PodologoTipo[0];
            A3PodologoId = P001N2_A3PodologoId[0];
            n3PodologoId = P001N2_n3PodologoId[0];
            A11SucursalId = P001N2_A11SucursalId[0];
            A197PodologoEstatus = P001N2_A197PodologoEstatus[0];
            A191PodologoSueldoDiario = P001N2_A191PodologoSueldoDiario[0];
            A4PodologoNombre = P001N2_A4PodologoNombre[0];
            A198PodologoAtiendeCitas = P001N2_A198PodologoAtiendeCitas[0];
            A207PodologoSueldoSemanal = P001N2_A207PodologoSueldoSemanal[0];
            A187PodologoTipo = P001N2_A187PodologoTipo[0];
            n187PodologoTipo = P001N2_n187PodologoTipo[0];
            A197PodologoEstatus = P001N2_A197PodologoEstatus[0];
            A191PodologoSueldoDiario = P001N2_A191PodologoSueldoDiario[0];
            A4PodologoNombre = P001N2_A4PodologoNombre[0];
            A198PodologoAtiendeCitas = P001N2_A198PodologoAtiendeCitas[0];
            // Saves this row's branch id. Cursor 5 below overwrites A11SucursalId, and the saved
            // value is written back before the next outer read.
            W11SucursalId = A11SucursalId;
            AV13PodologoSueldoDiario = A191PodologoSueldoDiario;
            // Per-podiatrist accumulators are zeroed here, so one person's commissions, products
            // and absences never leak into the next person's pay.
            AV23TotalComisiones = 0 ;
            // AV8PodologoId is set before cursors 3 and 5 run, because both take it as a parameter
            // for the current podiatrist.
            AV8PodologoId = A3PodologoId;
            AV24TotalProductos = 0 ;
            AV21TotalAusentismosInjustificado = 0 ;
            AV22TotalAusentismosjustificado = 0 ;
            AV20Sueldo = 0 ;
            AV19SDTSueldoItem = new SdtSDTSueldo_SDTSueldoItem(context);
            AV19SDTSueldoItem.gxTpr_Podologoid = A3PodologoId;
            AV19SDTSueldoItem.gxTpr_Podologonombre = A4PodologoNombre;
            AV19SDTSueldoItem.gxTpr_Podologotipo = A187PodologoTipo;
            AV19SDTSueldoItem.gxTpr_Podologosueldodiario = A191PodologoSueldoDiario;
            AV19SDTSueldoItem.gxTpr_Sucursalid = AV9SucursalId;
            AV19SDTSueldoItem.gxTpr_Podologoatiendecitas = A198PodologoAtiendeCitas;
            AV14PodologoSueldoSemanal = A207PodologoSueldoSemanal;
            // Classification defaults to 0. Example: attends appointments and weekly salary 1000
            // gives 1; does not attend and weekly salary 1000 gives 2; attends and weekly salary 0
            // gives 3. A podiatrist who does not attend appointments and has a weekly salary of 0
            // or less stays at 0, and so gets no appointment commissions, no absence amounts and a
            // pay of 0.
            AV10Clasificacion = 0;
            if ( ( A198PodologoAtiendeCitas ) && ( A207PodologoSueldoSemanal > Convert.ToDecimal( 0 )) )
            {
               AV10Clasificacion = 1;
            }
            else if ( ( ! A198PodologoAtiendeCitas ) && ( A207PodologoSueldoSemanal > Convert.ToDecimal( 0 )) )
            {
               AV10Clasificacion = 2;
            }
            else if ( ( A198PodologoAtiendeCitas ) && ( A207PodologoSueldoSemanal == Convert.ToDecimal( 0 )) )
            {
               AV10Clasificacion = 3;
            }
            AV19SDTSueldoItem.gxTpr_Clasificacion = AV10Clasificacion;
            // Appointment commissions are gathered only for classes that attend appointments. For
            // classes 2 and 0, AV23TotalComisiones stays 0 and the Servicio list stays empty.
            if ( ( AV10Clasificacion == 1 ) || ( AV10Clasificacion == 3 ) )
            {
               pr_default.dynParam(1, new Object[]{ new Object[]{
                                                    AV9SucursalId ,
                                                    AV12FechaInicial ,
                                                    AV11FechaFinal ,
                                                    A11SucursalId ,
                                                    A18CitaFecha ,
                                                    A55CitaEstatus ,
                                                    A3PodologoId } ,
                                                    new int[]{
                                                    2, 8, 8, 2, 8, 2, 10
                                                    }
               });
               /* Using cursor P001N3 */
               pr_default.execute(1, new Object[] {n3PodologoId, A3PodologoId, A11SucursalId, AV9SucursalId, AV12FechaInicial, AV11FechaFinal});
               // Outer loop over appointments. For each appointment, cursor 2 reads its services,
               // adds one service child per row and adds each service's commission to
               // AV23TotalComisiones.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A17CitaId = P001N3_A17CitaId[0];
                  A18CitaFecha = P001N3_A18CitaFecha[0];
                  A55CitaEstatus = P001N3_A55CitaEstatus[0];
                  // Keeps the branch id for the appointment loop and restores it after the service
                  // loop, so A11SucursalId still holds the podiatrist row's branch when
                  // readNext(1) runs.
                  W11SucursalId = A11SucursalId;
                  /* Using cursor P001N4 */
                  pr_default.execute(2, new Object[] {A11SucursalId, n187PodologoTipo, A187PodologoTipo, A17CitaId});
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A1ServicioId = P001N4_A1ServicioId[0];
                     A2ServicioNombre = P001N4_A2ServicioNombre[0];
                     A59ServicioComision = P001N4_A59ServicioComision[0];
                     A2ServicioNombre = P001N4_A2ServicioNombre[0];
                     A59ServicioComision = P001N4_A59ServicioComision[0];
                     AV17SDTServicioItem = new SdtSDTSueldo_SDTSueldoItem_ServicioItem(context);
                     AV17SDTServicioItem.gxTpr_Citaid = A17CitaId;
                     AV17SDTServicioItem.gxTpr_Citafecha = A18CitaFecha;
                     AV17SDTServicioItem.gxTpr_Servicioid = A1ServicioId;
                     AV17SDTServicioItem.gxTpr_Servicionombre = A2ServicioNombre;
                     AV17SDTServicioItem.gxTpr_Serviciocomision = A59ServicioComision;
                     AV19SDTSueldoItem.gxTpr_Servicio.Add(AV17SDTServicioItem, 0);
                     // Example: two appointments with services whose commissions are 80, 70 and 50
                     // give AV23TotalComisiones = 200.
                     AV23TotalComisiones = (decimal)(AV23TotalComisiones+A59ServicioComision);
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
                  A11SucursalId = W11SucursalId;
                  pr_default.readNext(1);
               }
               pr_default.close(1);
            }
            /* Using cursor P001N5 */
            pr_default.execute(3, new Object[] {AV8PodologoId, AV9SucursalId});
            // Fills AV26Dias with the weekday numbers from cursor 3 for this podiatrist and
            // branch. The absence loop below uses these days to decide which absences count.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A3PodologoId = P001N5_A3PodologoId[0];
               n3PodologoId = P001N5_n3PodologoId[0];
               A11SucursalId = P001N5_A11SucursalId[0];
               A110PodologoHorarioSucursalDia = P001N5_A110PodologoHorarioSucursalDia[0];
               AV26Dias.Add(A110PodologoHorarioSucursalDia, 0);
               pr_default.readNext(3);
            }
            pr_default.close(3);
            pr_default.dynParam(4, new Object[]{ new Object[]{
                                                 AV12FechaInicial ,
                                                 AV11FechaFinal ,
                                                 A193AusentismoFecha ,
                                                 A3PodologoId } ,
                                                 new int[]{
                                                 8, 8, 8, 2, 10
                                                 }
            });
            /* Using cursor P001N6 */
            pr_default.execute(4, new Object[] {n3PodologoId, A3PodologoId, AV12FechaInicial, AV11FechaFinal});
            // Absence loop. An absence is counted or listed only if its weekday matches one of the
            // days in AV26Dias. Absences on other weekdays are skipped entirely and do not appear
            // in the Ausentismo list.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A193AusentismoFecha = P001N6_A193AusentismoFecha[0];
               A194AusentismoJustificado = P001N6_A194AusentismoJustificado[0];
               A188AusentismoId = P001N6_A188AusentismoId[0];
               AV27EnEstaSucursal = false;
               AV36GXV1 = 1;
               // Linear search of the schedule days. AV36GXV1 is 1-based because GetNumeric
               // indexes from 1, and the loop breaks on the first match.
               while ( AV36GXV1 <= AV26Dias.Count )
               {
                  AV28Dia = AV26Dias.GetNumeric(AV36GXV1);
                  if ( AV28Dia == DateTimeUtil.Dow(A193AusentismoFecha) )
                  {
                     AV27EnEstaSucursal = true;
                     if (true) break;
                  }
                  AV36GXV1 = (int)(AV36GXV1+1);
               }
               if ( AV27EnEstaSucursal )
               {
                  // Classes 1 and 2 deduct one daily salary per unjustified absence. Example:
                  // daily 150 and two unjustified matching absences give
                  // AV21TotalAusentismosInjustificado = 300. Justified absences add nothing for
                  // these classes.
                  if ( ( AV10Clasificacion == 1 ) || ( AV10Clasificacion == 2 ) )
                  {
                     if ( A194AusentismoJustificado )
                     {
                     }
                     else
                     {
                        AV21TotalAusentismosInjustificado = (decimal)(AV21TotalAusentismosInjustificado+AV13PodologoSueldoDiario);
                     }
                  }
                  else if ( AV10Clasificacion == 3 )
                  {
                     if ( A194AusentismoJustificado )
                     {
                        AV22TotalAusentismosjustificado = (decimal)(AV22TotalAusentismosjustificado+AV13PodologoSueldoDiario);
                     }
                  }
                  // A matching absence is listed on the item whatever the class, including class
                  // 0, even when it changes no total.
                  AV15SDTAusentismoItem = new SdtSDTSueldo_SDTSueldoItem_AusentismoItem(context);
                  AV15SDTAusentismoItem.gxTpr_Ausentismoid = A188AusentismoId;
                  AV15SDTAusentismoItem.gxTpr_Ausentismofecha = A193AusentismoFecha;
                  AV15SDTAusentismoItem.gxTpr_Ausentismojustificado = A194AusentismoJustificado;
                  AV19SDTSueldoItem.gxTpr_Ausentismo.Add(AV15SDTAusentismoItem, 0);
               }
               pr_default.readNext(4);
            }
            pr_default.close(4);
            // Clears the schedule days before the next podiatrist. Without this, the next person's
            // absences would be matched against this person's days too.
            AV26Dias.Clear();
            pr_default.dynParam(5, new Object[]{ new Object[]{
                                                 AV12FechaInicial ,
                                                 AV11FechaFinal ,
                                                 A141VentaFecha ,
                                                 A179VentaEstatus ,
                                                 A3PodologoId ,
                                                 A11SucursalId } ,
                                                 new int[]{
                                                 8, 8, 8, 2, 10, 2
                                                 }
            });
            /* Using cursor P001N7 */
            pr_default.execute(5, new Object[] {n3PodologoId, A3PodologoId, A11SucursalId, AV12FechaInicial, AV11FechaFinal});
            // Product-sale loop. It runs for every class and adds each sale's total commission to
            // AV24TotalProductos, with one Producto child per sale.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A179VentaEstatus = P001N7_A179VentaEstatus[0];
               A141VentaFecha = P001N7_A141VentaFecha[0];
               A16VentaId = P001N7_A16VentaId[0];
               A180VentaTotalComisiones = P001N7_A180VentaTotalComisiones[0];
               AV16SDTProducto = new SdtSDTSueldo_SDTSueldoItem_ProductoItem(context);
               AV16SDTProducto.gxTpr_Ventaid = A16VentaId;
               AV16SDTProducto.gxTpr_Ventafecha = A141VentaFecha;
               AV16SDTProducto.gxTpr_Ventatotalcomisiones = A180VentaTotalComisiones;
               AV19SDTSueldoItem.gxTpr_Producto.Add(AV16SDTProducto, 0);
               AV24TotalProductos = (decimal)(AV24TotalProductos+A180VentaTotalComisiones);
               pr_default.readNext(5);
            }
            pr_default.close(5);
            // Pay by class. Example for class 1: weekly 1000, unjustified 300, commissions 200 and
            // products 50 give 1000 - 300 + 200 + 50 = 950. Class 2 gets weekly minus unjustified
            // only, so product commissions are listed but not paid.
            if ( AV10Clasificacion == 1 )
            {
               AV20Sueldo = (decimal)(AV14PodologoSueldoSemanal-AV21TotalAusentismosInjustificado);
               AV20Sueldo = (decimal)(AV20Sueldo+AV23TotalComisiones+AV24TotalProductos);
            }
            else if ( AV10Clasificacion == 2 )
            {
               AV20Sueldo = (decimal)(AV14PodologoSueldoSemanal-AV21TotalAusentismosInjustificado);
            }
            else if ( AV10Clasificacion == 3 )
            {
               // Example for class 3: commissions 200, justified 150 and products 50 give 400.
               // Class 0 matches no branch, so AV20Sueldo keeps the 0 set at the loop's start.
               AV20Sueldo = (decimal)(AV23TotalComisiones+AV22TotalAusentismosjustificado+AV24TotalProductos);
            }
            AV19SDTSueldoItem.gxTpr_Totalcomisiones = AV23TotalComisiones;
            AV19SDTSueldoItem.gxTpr_Totalausentismosjustificado = AV22TotalAusentismosjustificado;
            AV19SDTSueldoItem.gxTpr_Totalausentismosinjustificado = AV21TotalAusentismosInjustificado;
            AV19SDTSueldoItem.gxTpr_Podologosueldosemanal = AV14PodologoSueldoSemanal;
            AV19SDTSueldoItem.gxTpr_Totalproductos = AV24TotalProductos;
            AV19SDTSueldoItem.gxTpr_Sueldo = AV20Sueldo;
            // The item is added only after all totals are set on it, and its pay joins the grand
            // total returned to the caller.
            AV18SDTSueldo.Add(AV19SDTSueldoItem, 0);
            AV25TotalSueldosPodologos = (decimal)(AV25TotalSueldosPodologos+AV20Sueldo);
            // Restores the outer row's branch, which cursor 5 overwrote, before reading the next
            // podiatrist.
            A11SucursalId = W11SucursalId;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes open cursors, and closes connections only when this instance owns its context
      /// (IsMain). It then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Prepares each cursor's receive buffers and registers them with the DataStoreProvider. The
      /// groups are listed in cursor order 0 to 5, the same indexes passed to execute, readNext and
      /// close. The arrays within a group bind in order to that cursor's columns, so reordering
      /// them would put values into the wrong fields.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         A197PodologoEstatus = "";
         // Each buffer holds a single element, because rows are read one at a time and copied out
         // before readNext.
         P001N2_A187PodologoTipo = new string[] {""} ;
         P001N2_n187PodologoTipo = new bool[] {false} ;
         P001N2_A3PodologoId = new short[1] ;
         P001N2_n3PodologoId = new bool[] {false} ;
         P001N2_A11SucursalId = new short[1] ;
         P001N2_A197PodologoEstatus = new string[] {""} ;
         P001N2_A191PodologoSueldoDiario = new short[1] ;
         P001N2_A4PodologoNombre = new string[] {""} ;
         P001N2_A198PodologoAtiendeCitas = new bool[] {false} ;
         P001N2_A207PodologoSueldoSemanal = new decimal[1] ;
         A187PodologoTipo = "";
         A4PodologoNombre = "";
         AV19SDTSueldoItem = new SdtSDTSueldo_SDTSueldoItem(context);
         A18CitaFecha = DateTime.MinValue;
         A55CitaEstatus = "";
         P001N3_A3PodologoId = new short[1] ;
         P001N3_n3PodologoId = new bool[] {false} ;
         P001N3_A11SucursalId = new short[1] ;
         P001N3_A17CitaId = new int[1] ;
         P001N3_A18CitaFecha = new DateTime[] {DateTime.MinValue} ;
         P001N3_A55CitaEstatus = new string[] {""} ;
         P001N4_A11SucursalId = new short[1] ;
         P001N4_A187PodologoTipo = new string[] {""} ;
         P001N4_n187PodologoTipo = new bool[] {false} ;
         P001N4_A17CitaId = new int[1] ;
         P001N4_A1ServicioId = new short[1] ;
         P001N4_A2ServicioNombre = new string[] {""} ;
         P001N4_A59ServicioComision = new decimal[1] ;
         A2ServicioNombre = "";
         AV17SDTServicioItem = new SdtSDTSueldo_SDTSueldoItem_ServicioItem(context);
         P001N5_A3PodologoId = new short[1] ;
         P001N5_n3PodologoId = new bool[] {false} ;
         P001N5_A11SucursalId = new short[1] ;
         P001N5_A110PodologoHorarioSucursalDia = new short[1] ;
         AV26Dias = new GxSimpleCollection<short>();
         A193AusentismoFecha = DateTime.MinValue;
         P001N6_A3PodologoId = new short[1] ;
         P001N6_n3PodologoId = new bool[] {false} ;
         P001N6_A193AusentismoFecha = new DateTime[] {DateTime.MinValue} ;
         P001N6_A194AusentismoJustificado = new bool[] {false} ;
         P001N6_A188AusentismoId = new short[1] ;
         AV15SDTAusentismoItem = new SdtSDTSueldo_SDTSueldoItem_AusentismoItem(context);
         A141VentaFecha = DateTime.MinValue;
         A179VentaEstatus = "";
         P001N7_A3PodologoId = new short[1] ;
         P001N7_n3PodologoId = new bool[] {false} ;
         P001N7_A11SucursalId = new short[1] ;
         P001N7_A179VentaEstatus = new string[] {""} ;
         P001N7_A141VentaFecha = new DateTime[] {DateTime.MinValue} ;
         P001N7_A16VentaId = new short[1] ;
         P001N7_A180VentaTotalComisiones = new decimal[1] ;
         AV16SDTProducto = new SdtSDTSueldo_SDTSueldoItem_ProductoItem(context);
         pr_default = new DataStoreProvider(context, new podologosueldocomisiones__default(),
            new Object[][] {
                new Object[] {
               P001N2_A187PodologoTipo, P001N2_n187PodologoTipo, P001N2_A3PodologoId, P001N2_A11SucursalId, P001N2_A197PodologoEstatus, P001N2_A191PodologoSueldoDiario, P001N2_A4PodologoNombre, P001N2_A198PodologoAtiendeCitas, P001N2_A207PodologoSueldoSemanal
               }
               , new Object[] {
               P001N3_A3PodologoId, P001N3_A11SucursalId, P001N3_A17CitaId, P001N3_A18CitaFecha, P001N3_A55CitaEstatus
               }
               , new Object[] {
               P001N4_A11SucursalId, P001N4_A187PodologoTipo, P001N4_A17CitaId, P001N4_A1ServicioId, P001N4_A2ServicioNombre, P001N4_A59ServicioComision
               }
               , new Object[] {
               P001N5_A3PodologoId, P001N5_A11SucursalId, P001N5_A110PodologoHorarioSucursalDia
               }
               , new Object[] {
               P001N6_A3PodologoId, P001N6_n3PodologoId, P001N6_A193AusentismoFecha, P001N6_A194AusentismoJustificado, P001N6_A188AusentismoId
               }
               , new Object[] {
               P001N7_A3PodologoId, P001N7_A11SucursalId, P001N7_A179VentaEstatus, P001N7_A141VentaFecha, P001N7_A16VentaId, P001N7_A180VentaTotalComisiones
               }
            }
         );
         // Clears the context error code before any cursor runs.
         context.Gx_err = 0;
      }

      private short AV9SucursalId ;
      private short AV8PodologoId ;
      private short A3PodologoId ;
      private short A11SucursalId ;
      private short A191PodologoSueldoDiario ;
      /// <summary>
      /// Saved copy of the outer podiatrist row's branch id, restored into A11SucursalId after the
      /// inner cursor loops.
      /// </summary>
      private short W11SucursalId ;
      private short AV13PodologoSueldoDiario ;
      /// <summary>
      /// Pay class for the current podiatrist: 0, 1, 2 or 3, as set in executePrivate. It selects
      /// which commissions, absences and pay formula apply.
      /// </summary>
      private short AV10Clasificacion ;
      private short A1ServicioId ;
      private short A110PodologoHorarioSucursalDia ;
      private short A188AusentismoId ;
      private short AV28Dia ;
      private short A16VentaId ;
      private int A17CitaId ;
      private int AV36GXV1 ;
      /// <summary>
      /// Grand total of all computed pay. It is reset to 0 by each entry point before the run.
      /// </summary>
      private decimal AV25TotalSueldosPodologos ;
      private decimal A207PodologoSueldoSemanal ;
      private decimal AV23TotalComisiones ;
      private decimal AV24TotalProductos ;
      private decimal AV21TotalAusentismosInjustificado ;
      private decimal AV22TotalAusentismosjustificado ;
      private decimal AV20Sueldo ;
      private decimal AV14PodologoSueldoSemanal ;
      private decimal A59ServicioComision ;
      private decimal A180VentaTotalComisiones ;
      private string scmdbuf ;
      private string A197PodologoEstatus ;
      private string A187PodologoTipo ;
      private string A4PodologoNombre ;
      private string A55CitaEstatus ;
      private string A2ServicioNombre ;
      private DateTime AV12FechaInicial ;
      private DateTime AV11FechaFinal ;
      private DateTime A18CitaFecha ;
      private DateTime A193AusentismoFecha ;
      private DateTime A141VentaFecha ;
      private bool n187PodologoTipo ;
      private bool n3PodologoId ;
      private bool A198PodologoAtiendeCitas ;
      private bool A194AusentismoJustificado ;
      private bool AV27EnEstaSucursal ;
      private string A179VentaEstatus ;
      private DateTime aP1_FechaFinal ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Weekday numbers scheduled for the current podiatrist at the branch. It is filled from
      /// cursor 3 and cleared after the absence loop.
      /// </summary>
      private GeneXus.Utils.GxSimpleCollection<short> AV26Dias ;
      private GXBaseCollection<SdtSDTSueldo_SDTSueldoItem> aP3_SDTSueldo ;
      /// <summary>
      /// Data store provider built in initialize; it drives all six cursors by index.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P001N2_A187PodologoTipo ;
      private bool[] P001N2_n187PodologoTipo ;
      private short[] P001N2_A3PodologoId ;
      private bool[] P001N2_n3PodologoId ;
      private short[] P001N2_A11SucursalId ;
      private string[] P001N2_A197PodologoEstatus ;
      private short[] P001N2_A191PodologoSueldoDiario ;
      private string[] P001N2_A4PodologoNombre ;
      private bool[] P001N2_A198PodologoAtiendeCitas ;
      private decimal[] P001N2_A207PodologoSueldoSemanal ;
      private short[] P001N3_A3PodologoId ;
      private bool[] P001N3_n3PodologoId ;
      private short[] P001N3_A11SucursalId ;
      private int[] P001N3_A17CitaId ;
      private DateTime[] P001N3_A18CitaFecha ;
      private string[] P001N3_A55CitaEstatus ;
      private short[] P001N4_A11SucursalId ;
      private string[] P001N4_A187PodologoTipo ;
      private bool[] P001N4_n187PodologoTipo ;
      private int[] P001N4_A17CitaId ;
      private short[] P001N4_A1ServicioId ;
      private string[] P001N4_A2ServicioNombre ;
      private decimal[] P001N4_A59ServicioComision ;
      private short[] P001N5_A3PodologoId ;
      private bool[] P001N5_n3PodologoId ;
      private short[] P001N5_A11SucursalId ;
      private short[] P001N5_A110PodologoHorarioSucursalDia ;
      private short[] P001N6_A3PodologoId ;
      private bool[] P001N6_n3PodologoId ;
      private DateTime[] P001N6_A193AusentismoFecha ;
      private bool[] P001N6_A194AusentismoJustificado ;
      private short[] P001N6_A188AusentismoId ;
      private short[] P001N7_A3PodologoId ;
      private bool[] P001N7_n3PodologoId ;
      private short[] P001N7_A11SucursalId ;
      private string[] P001N7_A179VentaEstatus ;
      private DateTime[] P001N7_A141VentaFecha ;
      private short[] P001N7_A16VentaId ;
      private decimal[] P001N7_A180VentaTotalComisiones ;
      private decimal aP4_TotalSueldosPodologos ;
      /// <summary>
      /// Result list, one item per podiatrist row read by cursor 0, each holding its service,
      /// absence and product children.
      /// </summary>
      private GXBaseCollection<SdtSDTSueldo_SDTSueldoItem> AV18SDTSueldo ;
      private SdtSDTSueldo_SDTSueldoItem AV19SDTSueldoItem ;
      private SdtSDTSueldo_SDTSueldoItem_ProductoItem AV16SDTProducto ;
      private SdtSDTSueldo_SDTSueldoItem_ServicioItem AV17SDTServicioItem ;
      private SdtSDTSueldo_SDTSueldoItem_AusentismoItem AV15SDTAusentismoItem ;
   }

}
