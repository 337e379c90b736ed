/*
 * Builds a closing report for each branch over a date range. For each branch row it reads the
 * appointments and sales in the range, along with their services and products, and fills one
 * SDTCierreItem with counts, per-payment totals, commissions, income, deductions and profit.
 * execute copies the parameters into fields, calls initialize to bind the row buffers to the data
 * store provider, and then runs executePrivate; executeUdp and executeSubmit wrap the same flow.
 * Five cursors are nested: branches, then appointments with their services, then sales with their
 * products, and each fetch lands in element zero of a P001I* array. Running totals live in fields
 * that S111 zeroes after each branch.
 */
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Data;
using System;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Security;
namespace GeneXus.Programs {
	public class utilidadesperiodo : GXProcedure {
		/// <summary>
		/// Stand-alone construction creates and owns a new context, loads the data stores and sets
		/// IsMain, which later makes cleanup close the connections.
		/// </summary>
		public utilidadesperiodo( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Construction from a caller shares the caller's context, so IsMain is false and cleanup
		/// leaves that context's connections open.
		/// </summary>
		public utilidadesperiodo(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs the report synchronously. The branch id is also written back through its ref
		/// parameter. Because executePrivate overwrites it with each branch row's id, the caller
		/// gets the id of the last branch processed, or the input value if no branch row came back.
		/// </summary>
		public void execute( ref short aP0_SucursalId ,
                           ref DateTime aP1_FechaInicial ,
                           ref DateTime aP2_FechaFinal ,
                           out GXBaseCollection<SdtSDTCierre_SDTCierreItem> aP3_SDTCierre )
		{
			this.AV17SucursalId = aP0_SucursalId;
			this.AV11FechaInicial = aP1_FechaInicial;
			this.AV10FechaFinal = aP2_FechaFinal;
			this.AV13SDTCierre = new GXBaseCollection<SdtSDTCierre_SDTCierreItem>(context, "SDTCierreItem", "Eltarel_V22");
			// initialize must run before executePrivate because it creates pr_default and the
			// buffer arrays that the cursors fill.
			initialize();
			executePrivate();
			aP0_SucursalId=this.AV17SucursalId;
			aP1_FechaInicial=this.AV11FechaInicial;
			aP2_FechaFinal=this.AV10FechaFinal;
			aP3_SDTCierre=this.AV13SDTCierre;
		}

		/// <summary>
		/// Function-style wrapper that passes the field aP3_SDTCierre as the out argument and
		/// returns the collection built by execute.
		/// </summary>
		public GXBaseCollection<SdtSDTCierre_SDTCierreItem> executeUdp( ref short aP0_SucursalId ,
                                                                    ref DateTime aP1_FechaInicial ,
                                                                    ref DateTime aP2_FechaFinal )
		{
			execute(ref aP0_SucursalId, ref aP1_FechaInicial, ref aP2_FechaFinal, out aP3_SDTCierre);
			return AV13SDTCierre ;
		}

		/// <summary>
		/// Runs the work on a fresh instance handed to Submit. That instance receives the inputs,
		/// an empty collection and the submit configuration from this context, and is initialized
		/// before it is queued.
		/// </summary>
		public void executeSubmit( ref short aP0_SucursalId ,
                                 ref DateTime aP1_FechaInicial ,
                                 ref DateTime aP2_FechaFinal ,
                                 out GXBaseCollection<SdtSDTCierre_SDTCierreItem> aP3_SDTCierre )
		{
			utilidadesperiodo objutilidadesperiodo;
			objutilidadesperiodo = new utilidadesperiodo();
			objutilidadesperiodo.AV17SucursalId = aP0_SucursalId;
			objutilidadesperiodo.AV11FechaInicial = aP1_FechaInicial;
			objutilidadesperiodo.AV10FechaFinal = aP2_FechaFinal;
			objutilidadesperiodo.AV13SDTCierre = new GXBaseCollection<SdtSDTCierre_SDTCierreItem>(context, "SDTCierreItem", "Eltarel_V22");
			objutilidadesperiodo.context.SetSubmitInitialConfig(context);
			objutilidadesperiodo.initialize();
			Submit( executePrivateCatch,objutilidadesperiodo);
			aP0_SucursalId=this.AV17SucursalId;
			aP1_FechaInicial=this.AV11FechaInicial;
			aP2_FechaFinal=this.AV10FechaFinal;
			aP3_SDTCierre=this.AV13SDTCierre;
		}

		/// <summary>
		/// Entry point for Submit: runs executePrivate on the instance passed as state, records any
		/// exception in the event log under "Design", and rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((utilidadesperiodo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Starts from an empty collection, so items from an earlier run are not kept.
			AV13SDTCierre = new GXBaseCollection<SdtSDTCierre_SDTCierreItem>(context, "SDTCierreItem", "Eltarel_V22");
			// Supplies the values for the dynamic parts of the branch query before cursor 0 is
			// opened with the branch id.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV17SucursalId ,
			                                     A11SucursalId } ,
			                                     new int[]{
			                                     2, 2
			                                     }
			});
			/* Using cursor P001I2 */
			pr_default.execute(0, new Object[] {AV17SucursalId});
			// Iterates branch rows until the provider reports status 101 for cursor 0; the
			// readNext at the end of the body advances it.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A11SucursalId = P001I2_A11SucursalId[0];
				A12SucursalNombre = P001I2_A12SucursalNombre[0];
				// Overwrites the input branch id with the current row's id; cursors 1 and 3 below
				// take it as a parameter, so each branch's appointments and sales are read with
				// that branch's own id.
				AV17SucursalId = A11SucursalId;
				// Only these totals are cleared here. The appointment commission and per-payment
				// sums are cleared by S111 after the previous branch, and for the first branch
				// they start at zero as field defaults.
				AV18TotalCitas = 0;
				AV20TotalComisionCitas = 0;
				AV14SDTCierreItem = new SdtSDTCierre_SDTCierreItem(context);
				AV14SDTCierreItem.gxTpr_Sucursalid = A11SucursalId;
				AV14SDTCierreItem.gxTpr_Sucursalnombre = A12SucursalNombre;
				AV28TotalVentas = 0;
				AV36NoCitas = 0;
				// Cursor 1 reads the branch's appointments; it takes the branch id and the date
				// range, with the start date passed twice.
				pr_default.dynParam(1, new Object[]{ new Object[]{
				                                     AV11FechaInicial ,
				                                     AV10FechaFinal ,
				                                     A18CitaFecha ,
				                                     A11SucursalId ,
				                                     AV17SucursalId ,
				                                     A55CitaEstatus } ,
				                                     new int[]{
				                                     8, 8, 8, 2, 2
				                                     }
				});
				/* Using cursor P001I3 */
				pr_default.execute(1, new Object[] {AV17SucursalId, AV11FechaInicial, AV10FechaFinal, AV11FechaInicial});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A3PodologoId = P001I3_A3PodologoId[0];
					A17CitaId = P001I3_A17CitaId[0];
					A187PodologoTipo = P001I3_A187PodologoTipo[0];
					n187PodologoTipo = P001I3_n187PodologoTipo[0];
					A55CitaEstatus = P001I3_A55CitaEstatus[0];
					A18CitaFecha = P001I3_A18CitaFecha[0];
					A11SucursalId = P001I3_A11SucursalId[0];
					A177CitaTotal = P001I3_A177CitaTotal[0];
					A60CitaFormaPago = P001I3_A60CitaFormaPago[0];
					A181ComisionCitas = P001I3_A181ComisionCitas[0];
					A187PodologoTipo = P001I3_A187PodologoTipo[0];
					n187PodologoTipo = P001I3_n187PodologoTipo[0];
					// Each appointment adds its total to the income sum and one to the count, and
					// its commission is added to AV8ComisionCitas.
					AV18TotalCitas = (decimal)(AV18TotalCitas+A177CitaTotal);
					AV36NoCitas = (short)(AV36NoCitas+1);
					AV15SDTCita = new SdtSDTCierre_SDTCierreItem_Citas(context);
					AV15SDTCita.gxTpr_Citaid = A17CitaId;
					AV15SDTCita.gxTpr_Citafecha = A18CitaFecha;
					AV15SDTCita.gxTpr_Citaformapago = A60CitaFormaPago;
					AV15SDTCita.gxTpr_Citatotal = A177CitaTotal;
					AV15SDTCita.gxTpr_Citacomisiontotal = A181ComisionCitas;
					AV8ComisionCitas = (decimal)(AV8ComisionCitas+A181ComisionCitas);
					// Payment codes "E", "T" and "A" go to the cash, card and transfer sums; any
					// other code counts only in the overall total. Example: an appointment of 300
					// with "E" and one of 200 with "T" give cash 300, card 200 and total 500.
					if ( StringUtil.StrCmp(A60CitaFormaPago, "E") == 0 )
					{
						AV23TotalEfectivoCita = (decimal)(AV23TotalEfectivoCita+A177CitaTotal);
					}
					else if ( StringUtil.StrCmp(A60CitaFormaPago, "T") == 0 )
					{
						AV25TotalTarjetaCita = (decimal)(AV25TotalTarjetaCita+A177CitaTotal);
					}
					else if ( StringUtil.StrCmp(A60CitaFormaPago, "A") == 0 )
					{
						AV27TotalTransferenciaCita = (decimal)(AV27TotalTransferenciaCita+A177CitaTotal);
					}
					AV15SDTCita.gxTpr_Citaformapago = A60CitaFormaPago;
					// Adds a clone of the appointment entry to the branch item's list of
					// appointments.
					AV14SDTCierreItem.gxTpr_Citas.Add((SdtSDTCierre_SDTCierreItem_Citas)(AV15SDTCita.Clone()), 0);
					/* Using cursor P001I4 */
					pr_default.execute(2, new Object[] {A17CitaId});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A1ServicioId = P001I4_A1ServicioId[0];
						A2ServicioNombre = P001I4_A2ServicioNombre[0];
						A2ServicioNombre = P001I4_A2ServicioNombre[0];
						// Merges by service id. A matching entry is replaced by a new one whose
						// count is one higher; otherwise a new entry starts at 1. Example: service
						// 5 appearing in two appointments of the branch ends as a single entry
						// with total 2.
						AV33Encontro = false;
						if ( AV14SDTCierreItem.gxTpr_Servicios.Count > 0 )
						{
							AV32ContadorIndex = 0;
							// The scan is one-based, running from 1 through Count, matching how
							// Item is indexed here.
							AV49GXV1 = 1;
							while ( AV49GXV1 <= AV14SDTCierreItem.gxTpr_Servicios.Count )
							{
								AV41SDTServicio = ((SdtSDTCierre_SDTCierreItem_ServicioItem)AV14SDTCierreItem.gxTpr_Servicios.Item(AV49GXV1));
								if ( AV41SDTServicio.gxTpr_Servicioid == A1ServicioId )
								{
									AV42SDTServicioItem = new SdtSDTCierre_SDTCierreItem_ServicioItem(context);
									AV42SDTServicioItem.gxTpr_Servicioid = A1ServicioId;
									AV42SDTServicioItem.gxTpr_Servicionombre = A2ServicioNombre;
									AV42SDTServicioItem.gxTpr_Serviciototal = (short)(AV41SDTServicio.gxTpr_Serviciototal+1);
									AV33Encontro = true;
									// The matched entry is removed at its IndexOf position and the
									// replacement is added. The break ends the scan right after
									// the list is modified, so the loop never continues over the
									// changed list.
									AV35Index = (short)(AV14SDTCierreItem.gxTpr_Servicios.IndexOf(AV41SDTServicio));
									AV14SDTCierreItem.gxTpr_Servicios.RemoveItem(AV35Index);
									AV14SDTCierreItem.gxTpr_Servicios.Add(AV42SDTServicioItem, 0);
									if (true) break;
								}
								AV49GXV1 = (int)(AV49GXV1+1);
							}
							// Reached when the scan found no matching id, so the service is added
							// with a count of 1.
							if ( ! AV33Encontro )
							{
								AV42SDTServicioItem = new SdtSDTCierre_SDTCierreItem_ServicioItem(context);
								AV42SDTServicioItem.gxTpr_Servicioid = A1ServicioId;
								AV42SDTServicioItem.gxTpr_Servicionombre = A2ServicioNombre;
								AV42SDTServicioItem.gxTpr_Serviciototal = 1;
								AV14SDTCierreItem.gxTpr_Servicios.Add((SdtSDTCierre_SDTCierreItem_ServicioItem)(AV42SDTServicioItem.Clone()), 0);
							}
						}
						else
						{
							// An empty list needs no scan, so the first service goes straight in
							// with a count of 1.
							AV42SDTServicioItem = new SdtSDTCierre_SDTCierreItem_ServicioItem(context);
							AV42SDTServicioItem.gxTpr_Servicioid = A1ServicioId;
							AV42SDTServicioItem.gxTpr_Servicionombre = A2ServicioNombre;
							AV42SDTServicioItem.gxTpr_Serviciototal = 1;
							AV14SDTCierreItem.gxTpr_Servicios.Add((SdtSDTCierre_SDTCierreItem_ServicioItem)(AV42SDTServicioItem.Clone()), 0);
						}
						pr_default.readNext(2);
					}
					// Closes the services cursor before moving to the next appointment, where
					// execute(2) opens it again.
					pr_default.close(2);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// Sales totals and the note count are cleared here for each branch, unlike the
				// appointment sums, which S111 clears.
				AV28TotalVentas = 0;
				AV22TotalEfectivo = 0;
				AV24TotalTarjeta = 0;
				AV26TotalTransferencia = 0;
				AV21TotalComisionVentas = 0;
				AV43NoNotas = 0;
				// Cursor 3 reads the branch's sales using the branch id from the row buffer and
				// the input, plus the date range, again with the start date passed twice.
				pr_default.dynParam(3, new Object[]{ new Object[]{
				                                     AV17SucursalId ,
				                                     AV11FechaInicial ,
				                                     AV10FechaFinal ,
				                                     A11SucursalId ,
				                                     A141VentaFecha ,
				                                     A179VentaEstatus } ,
				                                     new int[]{
				                                     2, 8, 8, 2, 8
				                                     }
				});
				/* Using cursor P001I5 */
				pr_default.execute(3, new Object[] {A11SucursalId, AV17SucursalId, AV11FechaInicial, AV10FechaFinal, AV11FechaInicial});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A16VentaId = P001I5_A16VentaId[0];
					A179VentaEstatus = P001I5_A179VentaEstatus[0];
					A141VentaFecha = P001I5_A141VentaFecha[0];
					A178VentaFormaPago = P001I5_A178VentaFormaPago[0];
					A47VentaTotal = P001I5_A47VentaTotal[0];
					A180VentaTotalComisiones = P001I5_A180VentaTotalComisiones[0];
					// Each sale adds one to the note count, and a clone of its entry joins the
					// item's sales list.
					AV43NoNotas = (short)(AV43NoNotas+1);
					AV16SDTVenta = new SdtSDTCierre_SDTCierreItem_Ventas(context);
					AV16SDTVenta.gxTpr_Ventaid = A16VentaId;
					AV16SDTVenta.gxTpr_Ventafecha = A141VentaFecha;
					AV16SDTVenta.gxTpr_Ventaformapago = A178VentaFormaPago;
					AV16SDTVenta.gxTpr_Ventatotal = A47VentaTotal;
					AV16SDTVenta.gxTpr_Ventacomisionestotal = A180VentaTotalComisiones;
					AV14SDTCierreItem.gxTpr_Ventas.Add((SdtSDTCierre_SDTCierreItem_Ventas)(AV16SDTVenta.Clone()), 0);
					AV28TotalVentas = (decimal)(AV28TotalVentas+A47VentaTotal);
					// Applies the same payment classification used for appointments, here to the
					// sale total. The sale's commission is summed separately in
					// AV21TotalComisionVentas.
					if ( StringUtil.StrCmp(A178VentaFormaPago, "E") == 0 )
					{
						AV22TotalEfectivo = (decimal)(AV22TotalEfectivo+A47VentaTotal);
					}
					else if ( StringUtil.StrCmp(A178VentaFormaPago, "T") == 0 )
					{
						AV24TotalTarjeta = (decimal)(AV24TotalTarjeta+A47VentaTotal);
					}
					else if ( StringUtil.StrCmp(A178VentaFormaPago, "A") == 0 )
					{
						AV26TotalTransferencia = (decimal)(AV26TotalTransferencia+A47VentaTotal);
					}
					AV21TotalComisionVentas = (decimal)(AV21TotalComisionVentas+A180VentaTotalComisiones);
					/* Using cursor P001I6 */
					pr_default.execute(4, new Object[] {A16VentaId});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A8ProductoId = P001I6_A8ProductoId[0];
						A9ProductoNombre = P001I6_A9ProductoNombre[0];
						A44VentaProductoCantidad = P001I6_A44VentaProductoCantidad[0];
						A9ProductoNombre = P001I6_A9ProductoNombre[0];
						// Merges by product id like services, but adds the line quantity instead
						// of one. Example: product 3 sold with quantity 2 and then 1 gives one
						// entry with total 3, stored as a short.
						AV33Encontro = false;
						if ( AV14SDTCierreItem.gxTpr_Productos.Count > 0 )
						{
							AV32ContadorIndex = 0;
							AV52GXV2 = 1;
							while ( AV52GXV2 <= AV14SDTCierreItem.gxTpr_Productos.Count )
							{
								AV39SDTProducto = ((SdtSDTCierre_SDTCierreItem_ProductoItem)AV14SDTCierreItem.gxTpr_Productos.Item(AV52GXV2));
								if ( AV39SDTProducto.gxTpr_Productoid == A8ProductoId )
								{
									AV40SDTProductoItem = new SdtSDTCierre_SDTCierreItem_ProductoItem(context);
									AV40SDTProductoItem.gxTpr_Productoid = A8ProductoId;
									AV40SDTProductoItem.gxTpr_Productonombre = A9ProductoNombre;
									AV40SDTProductoItem.gxTpr_Productototal = (short)(AV39SDTProducto.gxTpr_Productototal+A44VentaProductoCantidad);
									AV33Encontro = true;
									AV35Index = (short)(AV14SDTCierreItem.gxTpr_Productos.IndexOf(AV39SDTProducto));
									AV14SDTCierreItem.gxTpr_Productos.RemoveItem(AV35Index);
									AV14SDTCierreItem.gxTpr_Productos.Add(AV40SDTProductoItem, 0);
									if (true) break;
								}
								AV52GXV2 = (int)(AV52GXV2+1);
							}
							if ( ! AV33Encontro )
							{
								AV40SDTProductoItem = new SdtSDTCierre_SDTCierreItem_ProductoItem(context);
								AV40SDTProductoItem.gxTpr_Productoid = A8ProductoId;
								AV40SDTProductoItem.gxTpr_Productonombre = A9ProductoNombre;
								AV40SDTProductoItem.gxTpr_Productototal = A44VentaProductoCantidad;
								AV14SDTCierreItem.gxTpr_Productos.Add((SdtSDTCierre_SDTCierreItem_ProductoItem)(AV40SDTProductoItem.Clone()), 0);
							}
						}
						else
						{
							AV40SDTProductoItem = new SdtSDTCierre_SDTCierreItem_ProductoItem(context);
							AV40SDTProductoItem.gxTpr_Productoid = A8ProductoId;
							AV40SDTProductoItem.gxTpr_Productonombre = A9ProductoNombre;
							AV40SDTProductoItem.gxTpr_Productototal = A44VentaProductoCantidad;
							AV14SDTCierreItem.gxTpr_Productos.Add((SdtSDTCierre_SDTCierreItem_ProductoItem)(AV40SDTProductoItem.Clone()), 0);
						}
						pr_default.readNext(4);
					}
					pr_default.close(4);
					pr_default.readNext(3);
				}
				pr_default.close(3);
				// Copies the branch's counts and per-payment sums into the item.
				AV14SDTCierreItem.gxTpr_Numnotas = AV43NoNotas;
				AV14SDTCierreItem.gxTpr_Ventastotalefectivo = AV22TotalEfectivo;
				AV14SDTCierreItem.gxTpr_Ventastotaltarjetas = AV24TotalTarjeta;
				AV14SDTCierreItem.gxTpr_Ventastotaltransferencia = AV26TotalTransferencia;
				AV14SDTCierreItem.gxTpr_Totalcomisionesventa = AV21TotalComisionVentas;
				AV14SDTCierreItem.gxTpr_Numcitas = AV36NoCitas;
				AV14SDTCierreItem.gxTpr_Citastotaltarjetas = AV25TotalTarjetaCita;
				AV14SDTCierreItem.gxTpr_Citastotaltransferencia = AV27TotalTransferenciaCita;
				AV14SDTCierreItem.gxTpr_Citastotalefectivo = AV23TotalEfectivoCita;
				AV14SDTCierreItem.gxTpr_Totalcomisionescitas = AV8ComisionCitas;
				AV29TotalVentasComision = 0;
				// Income is the appointment total plus the sales total, deductions are the two
				// commission sums, and profit is their difference. Example: appointments 1000,
				// sales 500 and commissions 150 and 50 give income 1500, deductions 200 and profit
				// 1300.
				AV12Ingresos = (decimal)(AV18TotalCitas+AV28TotalVentas);
				AV9Deducciones = (decimal)(AV8ComisionCitas+AV21TotalComisionVentas);
				AV30Utilidad = (decimal)(AV12Ingresos-AV9Deducciones);
				AV14SDTCierreItem.gxTpr_Totalingresos = AV12Ingresos;
				AV14SDTCierreItem.gxTpr_Totaldeducciones = AV9Deducciones;
				AV14SDTCierreItem.gxTpr_Utilidad = AV30Utilidad;
				// Each payment total adds the appointment and sales sums already stored on the
				// item, so these lines must follow the assignments above.
				AV14SDTCierreItem.gxTpr_Totalefectivo = (decimal)(AV14SDTCierreItem.gxTpr_Citastotalefectivo+AV14SDTCierreItem.gxTpr_Ventastotalefectivo);
				AV14SDTCierreItem.gxTpr_Totaltarjetas = (decimal)(AV14SDTCierreItem.gxTpr_Citastotaltarjetas+AV14SDTCierreItem.gxTpr_Ventastotaltarjetas);
				AV14SDTCierreItem.gxTpr_Totaltranferencias = (decimal)(AV14SDTCierreItem.gxTpr_Citastotaltransferencia+AV14SDTCierreItem.gxTpr_Ventastotaltransferencia);
				// The overall commission is computed the same way as the deductions, so both hold
				// the same value.
				AV19TotalComision = (decimal)(AV8ComisionCitas+AV21TotalComisionVentas);
				AV14SDTCierreItem.gxTpr_Totalcomisiones = AV19TotalComision;
				// A clone of the item is added to the result only after every field has been set.
				AV13SDTCierre.Add((SdtSDTCierre_SDTCierreItem)(AV14SDTCierreItem.Clone()), 0);
				// S111 clears the running totals so that the next branch starts from zero.
				S111 ();
				// When returnInSub is set, cursor 0 is closed and cleanup runs before leaving, in
				// the same way as the normal exit below.
				if ( returnInSub )
				{
					pr_default.close(0);
					cleanup();
					return;
				}
				pr_default.readNext(0);
			}
			// Normal end: closes the branch cursor and calls cleanup.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Resets every appointment-side sum, the combined totals and the appointment count, and
		/// clears returnInSub. Sales sums and the note count are not touched here; they are cleared
		/// before each branch's sales cursor opens.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV19TotalComision = 0;
			AV18TotalCitas = 0;
			AV28TotalVentas = 0;
			AV20TotalComisionCitas = 0;
			AV29TotalVentasComision = 0;
			AV8ComisionCitas = 0;
			AV21TotalComisionVentas = 0;
			AV19TotalComision = 0;
			AV12Ingresos = 0;
			AV9Deducciones = 0;
			AV30Utilidad = 0;
			AV23TotalEfectivoCita = 0;
			AV25TotalTarjetaCita = 0;
			AV27TotalTransferenciaCita = 0;
			AV36NoCitas = 0;
		}

		/// <summary>
		/// Closes cursors, closes the connections only when this instance created its own context,
		/// and then calls ExitApp.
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

		/// <summary>
		/// Has an empty body, so cursors are closed only by the explicit close calls in
		/// executePrivate.
		/// </summary>
		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Allocates the one-element arrays that each cursor fetch writes into, then builds
		/// pr_default with them, grouped by cursor number 0 to 4.
		/// </summary>
		public override void initialize( )
		{
			AV13SDTCierre = new GXBaseCollection<SdtSDTCierre_SDTCierreItem>(context, "SDTCierreItem", "Eltarel_V22");
			scmdbuf = "";
			P001I2_A11SucursalId = new short[1] ;
			P001I2_A12SucursalNombre = new string[] {""} ;
			A12SucursalNombre = "";
			AV14SDTCierreItem = new SdtSDTCierre_SDTCierreItem(context);
			A18CitaFecha = DateTime.MinValue;
			A55CitaEstatus = "";
			P001I3_A3PodologoId = new short[1] ;
			P001I3_A17CitaId = new int[1] ;
			P001I3_A187PodologoTipo = new string[] {""} ;
			P001I3_n187PodologoTipo = new bool[] {false} ;
			P001I3_A55CitaEstatus = new string[] {""} ;
			P001I3_A18CitaFecha = new DateTime[] {DateTime.MinValue} ;
			P001I3_A11SucursalId = new short[1] ;
			P001I3_A177CitaTotal = new decimal[1] ;
			P001I3_A60CitaFormaPago = new string[] {""} ;
			P001I3_A181ComisionCitas = new decimal[1] ;
			A187PodologoTipo = "";
			A60CitaFormaPago = "";
			AV15SDTCita = new SdtSDTCierre_SDTCierreItem_Citas(context);
			P001I4_A17CitaId = new int[1] ;
			P001I4_A1ServicioId = new short[1] ;
			P001I4_A2ServicioNombre = new string[] {""} ;
			A2ServicioNombre = "";
			AV41SDTServicio = new SdtSDTCierre_SDTCierreItem_ServicioItem(context);
			AV42SDTServicioItem = new SdtSDTCierre_SDTCierreItem_ServicioItem(context);
			A141VentaFecha = DateTime.MinValue;
			A179VentaEstatus = "";
			P001I5_A11SucursalId = new short[1] ;
			P001I5_A16VentaId = new short[1] ;
			P001I5_A179VentaEstatus = new string[] {""} ;
			P001I5_A141VentaFecha = new DateTime[] {DateTime.MinValue} ;
			P001I5_A178VentaFormaPago = new string[] {""} ;
			P001I5_A47VentaTotal = new decimal[1] ;
			P001I5_A180VentaTotalComisiones = new decimal[1] ;
			A178VentaFormaPago = "";
			AV16SDTVenta = new SdtSDTCierre_SDTCierreItem_Ventas(context);
			P001I6_A16VentaId = new short[1] ;
			P001I6_A8ProductoId = new short[1] ;
			P001I6_A9ProductoNombre = new string[] {""} ;
			P001I6_A44VentaProductoCantidad = new short[1] ;
			A9ProductoNombre = "";
			AV39SDTProducto = new SdtSDTCierre_SDTCierreItem_ProductoItem(context);
			AV40SDTProductoItem = new SdtSDTCierre_SDTCierreItem_ProductoItem(context);
			// Each inner array lists one cursor's column buffers; their position within the group
			// binds them to result columns, and executePrivate reads element [0] of each after a
			// fetch.
			pr_default = new DataStoreProvider(context, new utilidadesperiodo__default(),
				new Object[][] {
					new Object[] {
					P001I2_A11SucursalId, P001I2_A12SucursalNombre
					}
					, new Object[] {
					P001I3_A3PodologoId, P001I3_A17CitaId, P001I3_A187PodologoTipo, P001I3_n187PodologoTipo, P001I3_A55CitaEstatus, P001I3_A18CitaFecha, P001I3_A11SucursalId, P001I3_A177CitaTotal, P001I3_A60CitaFormaPago, P001I3_A181ComisionCitas
					}
					, new Object[] {
					P001I4_A17CitaId, P001I4_A1ServicioId, P001I4_A2ServicioNombre
					}
					, new Object[] {
					P001I5_A11SucursalId, P001I5_A16VentaId, P001I5_A179VentaEstatus, P001I5_A141VentaFecha, P001I5_A178VentaFormaPago, P001I5_A47VentaTotal, P001I5_A180VentaTotalComisiones
					}
					, new Object[] {
					P001I6_A16VentaId, P001I6_A8ProductoId, P001I6_A9ProductoNombre, P001I6_A44VentaProductoCantidad
					}
				}
			);
			/* Exit code */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Current row's branch id, refreshed by cursors 0 and 1 and passed to cursor 3.
		/// </summary>
		private short A11SucursalId ;
		private short AV36NoCitas ;
		private short A3PodologoId ;
		private short A1ServicioId ;
		private short AV32ContadorIndex ;
		private short AV35Index ;
		private short AV43NoNotas ;
		private short A16VentaId ;
		private short A8ProductoId ;
		private short A44VentaProductoCantidad ;
		private short AV29TotalVentasComision ;
		/// <summary>
		/// Input branch id, replaced by each branch row's id during executePrivate and returned to
		/// the caller.
		/// </summary>
		private short AV17SucursalId ;
		private int A17CitaId ;
		/// <summary>
		/// One-based scan positions over the service list and the product list.
		/// </summary>
		private int AV49GXV1 ;
		private int AV52GXV2 ;
		private decimal AV18TotalCitas ;
		private decimal AV20TotalComisionCitas ;
		private decimal AV28TotalVentas ;
		private decimal A177CitaTotal ;
		private decimal A181ComisionCitas ;
		private decimal AV8ComisionCitas ;
		private decimal AV23TotalEfectivoCita ;
		private decimal AV25TotalTarjetaCita ;
		private decimal AV27TotalTransferenciaCita ;
		private decimal AV22TotalEfectivo ;
		private decimal AV24TotalTarjeta ;
		private decimal AV26TotalTransferencia ;
		private decimal AV21TotalComisionVentas ;
		private decimal A47VentaTotal ;
		private decimal A180VentaTotalComisiones ;
		private decimal AV12Ingresos ;
		private decimal AV9Deducciones ;
		private decimal AV30Utilidad ;
		private decimal AV19TotalComision ;
		private string scmdbuf ;
		private string A12SucursalNombre ;
		private string A55CitaEstatus ;
		private string A187PodologoTipo ;
		private string A60CitaFormaPago ;
		private string A2ServicioNombre ;
		private string A178VentaFormaPago ;
		private string A9ProductoNombre ;
		private DateTime AV11FechaInicial ;
		private DateTime AV10FechaFinal ;
		private DateTime A18CitaFecha ;
		private DateTime A141VentaFecha ;
		private bool n187PodologoTipo ;
		/// <summary>
		/// Set when a merge scan finds an entry with the same id.
		/// </summary>
		private bool AV33Encontro ;
		/// <summary>
		/// Checked after S111 to decide whether to return early.
		/// </summary>
		private bool returnInSub ;
		private string A179VentaEstatus ;
		private short aP0_SucursalId ;
		private DateTime aP1_FechaInicial ;
		private DateTime aP2_FechaFinal ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers: each cursor writes its current row into element [0].
		/// </summary>
		private short[] P001I2_A11SucursalId ;
		private string[] P001I2_A12SucursalNombre ;
		private short[] P001I3_A3PodologoId ;
		private int[] P001I3_A17CitaId ;
		private string[] P001I3_A187PodologoTipo ;
		private bool[] P001I3_n187PodologoTipo ;
		private string[] P001I3_A55CitaEstatus ;
		private DateTime[] P001I3_A18CitaFecha ;
		private short[] P001I3_A11SucursalId ;
		private decimal[] P001I3_A177CitaTotal ;
		private string[] P001I3_A60CitaFormaPago ;
		private decimal[] P001I3_A181ComisionCitas ;
		private int[] P001I4_A17CitaId ;
		private short[] P001I4_A1ServicioId ;
		private string[] P001I4_A2ServicioNombre ;
		private short[] P001I5_A11SucursalId ;
		private short[] P001I5_A16VentaId ;
		private string[] P001I5_A179VentaEstatus ;
		private DateTime[] P001I5_A141VentaFecha ;
		private string[] P001I5_A178VentaFormaPago ;
		private decimal[] P001I5_A47VentaTotal ;
		private decimal[] P001I5_A180VentaTotalComisiones ;
		private short[] P001I6_A16VentaId ;
		private short[] P001I6_A8ProductoId ;
		private string[] P001I6_A9ProductoNombre ;
		private short[] P001I6_A44VentaProductoCantidad ;
		private GXBaseCollection<SdtSDTCierre_SDTCierreItem> aP3_SDTCierre ;
		/// <summary>
		/// Result collection holding one item per branch row.
		/// </summary>
		private GXBaseCollection<SdtSDTCierre_SDTCierreItem> AV13SDTCierre ;
		/// <summary>
		/// Report item for the branch currently being processed.
		/// </summary>
		private SdtSDTCierre_SDTCierreItem AV14SDTCierreItem ;
		private SdtSDTCierre_SDTCierreItem_ProductoItem AV39SDTProducto ;
		private SdtSDTCierre_SDTCierreItem_ProductoItem AV40SDTProductoItem ;
		private SdtSDTCierre_SDTCierreItem_ServicioItem AV41SDTServicio ;
		private SdtSDTCierre_SDTCierreItem_ServicioItem AV42SDTServicioItem ;
		private SdtSDTCierre_SDTCierreItem_Citas AV15SDTCita ;
		private SdtSDTCierre_SDTCierreItem_Ventas AV16SDTVenta ;
	}

}
