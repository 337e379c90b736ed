/*
 * Runs the procedures that fill structured data types directly, without the web host, and compares
 * their results with rows each test inserts. The setup reseeds and then clears appointments,
 * patients, podiatrists and services so that only each test's rows are counted. Some procedures
 * hand back their result through out or ref parameters. Others write JSON into the session under a
 * key that the test reads back and deserializes. The agenda procedure does both, and its helper
 * checks that the two agree.
 */
using System;
using System.Linq;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using NUnit.Framework;

namespace Tests
{
	/// <summary>The procedures that fill structured data types, each through its own execute.</summary>
	public class SdtProcedureTests
	{
		/// <summary>
		/// These two dates bound the period that the agenda and appointment-sales reports are asked
		/// for. The pay and closing reports also start at Monday.
		/// </summary>
		static readonly DateTime Monday = new DateTime(2026, 3, 2), MarchEnd = new DateTime(2026, 3, 31);

		/// <summary>The tests make their own appointments, patients, podiatrists and services, and the reports count every one: the seed's are taken out.</summary>
		[SetUp]
		public void FreshDatabase()
		{
			Db.Fresh();
			// Branches are left in place; Branches() adds the ones a test needs.
			Db.Exec("DELETE FROM Cita; DELETE FROM Paciente; DELETE FROM PodologoSucursal; DELETE FROM Podologo; DELETE FROM Servicio; DELETE FROM ServicioSucursal");
		}

		/// <summary>
		/// INSERT OR REPLACE lets this run whether or not the seed already holds these ids. The
		/// third branch has no activity, which checks that reports still list it with zeros.
		/// </summary>
		static void Branches() => Db.Exec("INSERT OR REPLACE INTO Sucursal (SucursalId, SucursalNombre) VALUES (1, 'Centro'), (2, 'Norte'), (3, 'Sur')");

		static SdtSchedulerEvents Agenda()
		{
			GxContext context = ProcedureTests.SignedIn(2, "ADMI");
			new cargaagenda(context).execute(Monday, MarchEnd, out SdtSchedulerEvents returned);
			SdtSchedulerEvents stored = new SdtSchedulerEvents(context);
			stored.FromJSonString(context.GetSession().Get("EVENTOS"));
			// Ties the returned events to the EVENTOS session value, so a change to either one
			// fails here.
			Assert.That(stored.ToJSonString(), Is.EqualTo(returned.ToJSonString()));
			return stored;
		}

		[Test]
		public void CargaagendaListsTheBranchAppointmentsAndTheHolidays()
		{
			Db.Exec("INSERT INTO Paciente (PacienteId, PacienteNombre) VALUES (1, 'Ana')");
			Db.Exec("INSERT INTO Podologo (PodologoId, PodologoNombre) VALUES (1, 'Luis')");
			Db.Exec("INSERT INTO Cita (CitaId, PacienteId, PodologoId, SucursalId, CitaEstatus, CitaHora, CitaFecha) VALUES " +
				"(42, 1, 1, 3, 'S', '2026-03-02 10:45:00', '2026-03-02'), (43, 1, 1, 3, 'C', '2026-03-02 12:00:00', '2026-03-02'), (44, 1, 1, 5, 'A', '2026-03-02 12:00:00', '2026-03-02')");
			Db.Exec("INSERT INTO Asueto (AsuetoId, AsuetoMotivo, AsuetoFechaInicio, AsuetoFechaFin) VALUES (1, 'Carnaval', '2026-03-09', '2026-03-10')");
			// Worked: the 10:45 appointment runs to 11:15, status S shows as Confirmada, and the
			// id is padded. The two-day holiday spans from 01:00 on its first day to 23:59 on its
			// last.
			Assert.That(Agenda().gxTpr_Items.Select(e => new object[] { e.gxTpr_Id, e.gxTpr_Name, e.gxTpr_Notes, e.gxTpr_Link, e.gxTpr_Additionalinformation, e.gxTpr_Starttime, e.gxTpr_Endtime }),
				Is.EqualTo(new[] {
					new object[] { "     42", "Ana", "Luis Confirmada", "agregarcita.aspx?UPD,42", "Confirmada", Monday.AddHours(10).AddMinutes(45), Monday.AddHours(11).AddMinutes(15) },
					new object[] { "   1", "Carnaval", "DIA FESTIVO", "", "", Monday.AddDays(7).AddHours(1), Monday.AddDays(8).AddHours(23).AddMinutes(59) } }), "the holiday on its own days");
		}

		[Test]
		public void CargaagendaGivesOnlyTheHolidaysToABranchWithNoAppointments()
		{
			// A holiday with no dates is still listed.
			Db.Exec("INSERT INTO Asueto (AsuetoId, AsuetoMotivo) VALUES (1, 'Carnaval')");
			Assert.That(Agenda().gxTpr_Items.Select(e => e.gxTpr_Name), Is.EqualTo(new[] { "Carnaval" }));
		}

		static string[] CitasVentas(short sucursal, DateTime desde, DateTime hasta)
		{
			GxContext context = new GxContext();
			new reportecitasventas(context).execute(sucursal, desde, hasta);
			GXBaseCollection<SdtSDTCitasVentasPodologo_SDTCitasVentasPodologoItem> report = new GXBaseCollection<SdtSDTCitasVentasPodologo_SDTCitasVentasPodologoItem>();
			// Results come back only through the session, under SDTCITASVENTAS.
			report.FromJSonString(context.GetSession().Get("SDTCITASVENTAS"));
			// Flattens each branch to "name appointments/sales:" followed by each podiatrist's
			// "name appointments/sales".
			return report.Select(s => s.gxTpr_Sdtcitasventaspodologosucursalnombre + " " + s.gxTpr_Sdtcitasventaspodologototalcitas + "/" + s.gxTpr_Sdtcitasventaspodologototalventas + ":"
				+ string.Join(",", s.gxTpr_Podologo.Select(p => p.gxTpr_Podologonombre + " " + p.gxTpr_Podologocitas + "/" + p.gxTpr_Podologoventas))).ToArray();
		}

		[Test]
		public void ReportecitasventasCountsAttendedAppointmentsAndDeliveredSalesPerPodiatrist()
		{
			Branches();
			Db.Exec("INSERT INTO Podologo (PodologoId, PodologoNombre, PodologoAtiendeCitas) VALUES (1, 'Luis', 1), (2, 'Sin asignar', 1), (3, 'Eva', 0), (4, 'Rita', 1)");
			Db.Exec("INSERT INTO PodologoSucursal (PodologoId, SucursalId) VALUES (1, 1), (2, 1), (3, 1), (1, 2), (4, 2)");
			Db.Exec("INSERT INTO Cita (CitaId, PodologoId, SucursalId, CitaEstatus, CitaFecha) VALUES " +
				"(1, 1, 1, 'T', '2026-03-02'), (2, 1, 1, 'T', '2026-03-03'), (3, 1, 1, 'A', '2026-03-02'), (4, 1, 1, 'T', '2026-04-01'), (5, 1, 2, 'T', '2026-03-02'), (6, 3, 1, 'T', '2026-03-02')");
			Db.Exec("INSERT INTO Venta (VentaId, PodologoId, SucursalId, VentaEstatus, VentaFecha) VALUES (1, 1, 1, 'E', '2026-03-03'), (2, 1, 1, 'P', '2026-03-03'), (3, 4, 2, 'E', '2026-03-05')");
			// Worked for Centro: appointments 1 and 2 count, 3 is not attended, 4 is out of range,
			// and 6 belongs to podiatrist 3, who does not attend appointments. That gives 2. Sale
			// 1 is delivered and sale 2 (status P) is not, which gives 1. Podiatrists 2 and 3 are
			// not listed. Sur appears empty.
			Assert.That(CitasVentas(0, Monday, MarchEnd), Is.EqualTo(new[] { "Centro 2/1:Luis 2/1", "Norte 1/1:Luis 1/0,Rita 0/1", "Sur 0/0:" }));
		}

		[Test]
		public void ReportecitasventasWithoutAnEndDateCountsTheStartDayOnly()
		{
			Branches();
			Db.Exec("INSERT INTO Podologo (PodologoId, PodologoNombre, PodologoAtiendeCitas) VALUES (1, 'Luis', 1)");
			Db.Exec("INSERT INTO PodologoSucursal (PodologoId, SucursalId) VALUES (1, 1)");
			Db.Exec("INSERT INTO Cita (CitaId, PodologoId, SucursalId, CitaEstatus, CitaFecha) VALUES (1, 1, 1, 'T', '2026-03-02'), (2, 1, 1, 'T', '2026-03-03')");
			Db.Exec("INSERT INTO Venta (VentaId, PodologoId, SucursalId, VentaEstatus, VentaFecha) VALUES (1, 1, 1, 'E', '2026-03-03')");
			// With a minimum end date only the start day counts: appointment 1 is counted, while
			// appointment 2 and the sale, both a day later, are not.
			Assert.That(CitasVentas(1, Monday, DateTime.MinValue), Is.EqualTo(new[] { "Centro 1/0:Luis 1/0" }));
		}

		[Test]
		public void ObtenercitaspacienteListsPatientsWhoseLastVisitIsOlderThanTheMonths()
		{
			Branches();
			Db.Exec("INSERT INTO Paciente (PacienteId, PacienteNombre) VALUES (1, 'Ana'), (2, 'Beto'), (3, 'Carla'), (4, 'Dora')");
			// Each row holds the appointment id, patient, branch and how many days ago it was.
			// Patient 3 has no visits, and patient 2's latest visit is 20 days old.
			foreach (object[] cita in new[] { new object[] { 1, 1, 1, 400 }, new object[] { 2, 1, 1, 250 }, new object[] { 3, 2, 1, 300 }, new object[] { 4, 2, 1, 20 }, new object[] { 5, 4, 2, 200 } })
				Db.Exec("INSERT INTO Cita (CitaId, PacienteId, SucursalId, CitaEstatus, CitaFecha) VALUES (@p0, @p1, @p2, 'T', @p3)",
					cita[0], cita[1], cita[2], DateTime.Today.AddDays(-(int)cita[3]).ToString("yyyy-MM-dd"));
			// Branch 0 takes every branch; 6 is the months limit. Worked: patient 1's latest
			// visit, appointment 2 at 250 days, reads "8 meses", and patient 4's at 200 days reads
			// "6 meses". Patient 2 is too recent to be listed.
			new obtenercitaspaciente().execute(0, 6, out GXBaseCollection<SdtSDTCitaPaciente> todas);
			Assert.That(todas.Select(p => new object[] { p.gxTpr_Pacientenombre, p.gxTpr_Citaid, p.gxTpr_Sucursalnombre, p.gxTpr_Citatiempo }),
				Is.EqualTo(new[] { new object[] { "Ana", 2, "Centro", "         8 meses" }, new object[] { "Dora", 5, "Norte", "         6 meses" } }));

			new obtenercitaspaciente().execute(1, 6, out GXBaseCollection<SdtSDTCitaPaciente> centro);
			Assert.That(centro.Select(p => p.gxTpr_Pacientenombre), Is.EqualTo(new[] { "Ana" }), "Dora's visits are at another branch");
		}

		static GXBaseCollection<SdtSDTSueldo_SDTSueldoItem> Sueldos(short sucursal, out decimal total)
		{
			// The pay week ends six days after Monday.
			DateTime hasta = Monday.AddDays(6);
			GXBaseCollection<SdtSDTSueldo_SDTSueldoItem> sueldos = new GXBaseCollection<SdtSDTSueldo_SDTSueldoItem>();
			new podologosueldocomisiones().execute(Monday, ref hasta, sucursal, ref sueldos, out total);
			return sueldos;
		}

		[Test]
		public void PodologosueldocomisionesPaysSalaryLessAbsencesPlusCommissions()
		{
			Branches();
			Db.Exec("INSERT INTO Podologo (PodologoId, PodologoNombre, PodologoAtiendeCitas, PodologoTipo, PodologoEstatus, PodologoSueldoDiario) VALUES (1, 'Luis', 1, 'A', 'A', 500), (2, 'Baja', 1, 'A', 'I', 500)");
			Db.Exec("INSERT INTO PodologoSucursal VALUES (1, 1, 3000), (2, 1, 3000)");
			Db.Exec("INSERT INTO PodologoSucursalHorario (PodologoId, SucursalId, PodologoHorarioSucursalDia) VALUES (1, 1, 2), (1, 1, 3), (1, 2, 4)");
			Db.Exec("INSERT INTO Ausentismo VALUES (1, 1, '2026-03-02', 0), (2, 1, '2026-03-03', 1), (3, 1, '2026-03-04', 0), (4, 1, '2026-03-16', 0)");
			Db.Exec("INSERT INTO Servicio VALUES (1, 'Quiropodia'), (2, 'Uñas')");
			Db.Exec("INSERT INTO ServicioSucursalComision VALUES (1, 1, 'A', 100), (2, 1, 'A', 50), (1, 1, 'B', 999), (1, 2, 'A', 999)");
			Db.Exec("INSERT INTO Cita (CitaId, PodologoId, SucursalId, CitaEstatus, CitaFecha) VALUES (10, 1, 1, 'T', '2026-03-02'), (11, 1, 1, 'A', '2026-03-03'), (12, 1, 1, 'T', '2026-03-20')");
			Db.Exec("INSERT INTO CitaServicios (CitaId, ServicioId) VALUES (10, 1), (10, 2), (11, 1), (12, 1)");
			Db.Exec("INSERT INTO Venta (VentaId, PodologoId, SucursalId, VentaEstatus, VentaFecha, VentaTotalComisiones) VALUES (20, 1, 1, 'E', '2026-03-03', 30), (21, 1, 1, 'E', '2026-04-01', 70), (22, 1, 2, 'E', '2026-03-03', 70)");

			// Single() also checks that podiatrist 2, with status I, is left out. Worked: 3000
			// base, less 500 for absence 1 (the only unexcused one on a scheduled day in the
			// week), plus 150 in commissions from appointment 10 (100 + 50), plus 30 from sale 20,
			// gives 2680. Appointment 11 is not attended, 12 and sale 21 fall outside the week,
			// sale 22 is at branch 2, and the 999 rates are never used.
			SdtSDTSueldo_SDTSueldoItem luis = Sueldos(1, out decimal total).Single();
			Assert.That(new object[] { luis.gxTpr_Podologonombre, luis.gxTpr_Clasificacion, luis.gxTpr_Totalcomisiones, luis.gxTpr_Totalausentismosinjustificado, luis.gxTpr_Totalproductos, luis.gxTpr_Sueldo, total },
				Is.EqualTo(new object[] { "Luis", (short)1, 150m, 500m, 30m, 2680m, 2680m }));
			Assert.That(luis.gxTpr_Servicio.Select(s => s.gxTpr_Citaid + ":" + s.gxTpr_Servicionombre + "=" + s.gxTpr_Serviciocomision), Is.EqualTo(new[] { "10:Quiropodia=100", "10:Uñas=50" }));
			Assert.That(luis.gxTpr_Ausentismo.Select(a => a.gxTpr_Ausentismoid + (a.gxTpr_Ausentismojustificado ? " excused" : "")), Is.EqualTo(new[] { "1", "2 excused" }), "absences on scheduled days only");
			Assert.That(luis.gxTpr_Producto.Select(p => p.gxTpr_Ventaid), Is.EqualTo(new[] { (short)20 }));
		}

		[Test]
		public void PodologosueldocomisionesPaysEachClassByItsRule()
		{
			Branches();
			Db.Exec("INSERT INTO Podologo (PodologoId, PodologoNombre, PodologoAtiendeCitas, PodologoTipo, PodologoEstatus, PodologoSueldoDiario) VALUES (1, 'Eva', 0, 'B', 'A', 400), (2, 'Rita', 1, 'A', 'A', 300), (3, 'Ana', 0, 'A', 'A', 200)");
			Db.Exec("INSERT INTO PodologoSucursal VALUES (1, 1, 2000), (2, 1, 0), (3, 1, 0)");
			Db.Exec("INSERT INTO PodologoSucursalHorario (PodologoId, SucursalId, PodologoHorarioSucursalDia) VALUES (1, 1, 2), (2, 1, 2), (3, 1, 2)");
			Db.Exec("INSERT INTO Ausentismo VALUES (1, 1, '2026-03-02', 0), (2, 1, '2026-03-02', 1), (3, 2, '2026-03-02', 1), (4, 2, '2026-03-02', 0), (5, 3, '2026-03-02', 1)");
			// Worked: podiatrist 1 (class 2) gets 2000 less one unexcused day of 400, which is
			// 1600. Podiatrist 2 (class 3) has no base and is paid 300 for the excused day.
			// Podiatrist 3 gets 0. The total is 1900.
			Assert.That(Sueldos(1, out decimal total).Select(s => s.gxTpr_Podologonombre + " " + s.gxTpr_Clasificacion + " " + s.gxTpr_Sueldo),
				Is.EqualTo(new[] { "Eva 2 1600", "Rita 3 300", "Ana 0 0" }), "class 2 loses unexcused days, class 3 is paid for excused ones, one with neither appointments nor salary has no class");
			Assert.That(total, Is.EqualTo(1900m));

			// A branch with no podiatrists gives an empty list and a zero total.
			Assert.That(Sueldos(2, out total), Is.Empty, "a branch with no podiatrists");
			Assert.That(total, Is.EqualTo(0m));
		}

		static GXBaseCollection<SdtSDTCierre_SDTCierreItem> Cierre(short sucursal, DateTime hasta)
		{
			DateTime desde = Monday;
			// Branch and both dates go in by ref, as the procedure's signature requires.
			new utilidadesperiodo().execute(ref sucursal, ref desde, ref hasta, out GXBaseCollection<SdtSDTCierre_SDTCierreItem> cierre);
			return cierre;
		}

		static void Sales()
		{
			Branches();
			Db.Exec("INSERT INTO Servicio VALUES (1, 'Quiropodia'), (2, 'Uñas')");
			Db.Exec("INSERT INTO Producto (ProductoId, ProductoNombre) VALUES (5, 'Crema'), (6, 'Talco')");
			// Appointment 12 is not attended, 13 falls outside March, and sale 22 has status P.
			// The tests below expect none of them to count.
			Db.Exec("INSERT INTO Cita (CitaId, SucursalId, CitaEstatus, CitaFecha, CitaFormaPago, CitaTotal, ComisionCitas) VALUES " +
				"(10, 1, 'T', '2026-03-02', 'E', 500, 100), (11, 1, 'T', '2026-03-03', 'T', 300, 50), (12, 1, 'A', '2026-03-02', 'E', 999, 99), (13, 1, 'T', '2026-04-01', 'E', 999, 99), (14, 2, 'T', '2026-03-02', 'A', 200, 20)");
			Db.Exec("INSERT INTO CitaServicios (CitaId, ServicioId) VALUES (10, 1), (10, 2), (11, 1)");
			Db.Exec("INSERT INTO Venta (VentaId, SucursalId, VentaEstatus, VentaFecha, VentaFormaPago, VentaTotal, VentaTotalComisiones) VALUES " +
				"(20, 1, 'E', '2026-03-02', 'T', 400, 40), (21, 1, 'E', '2026-03-04', 'E', 100, 10), (22, 1, 'P', '2026-03-04', 'E', 999, 99)");
			Db.Exec("INSERT INTO VentaProducto (VentaId, ProductoId, VentaProductoCantidad) VALUES (20, 5, 2), (20, 6, 1), (21, 5, 3)");
		}

		[Test]
		public void UtilidadesperiodoClosesEachBranch()
		{
			Sales();
			GXBaseCollection<SdtSDTCierre_SDTCierreItem> cierre = Cierre(0, MarchEnd);
			// Worked for Centro: cash is appointment 10 (500) plus sale 21 (100), which is 600.
			// Cards are appointment 11 (300) plus sale 20 (400), which is 700. Income is 1300,
			// commissions are 150 + 50 = 200, and the profit is 1100. Norte's appointment paid
			// with A shows as a 200 transfer.
			Assert.That(cierre.Select(c => new object[] { c.gxTpr_Sucursalnombre, c.gxTpr_Numcitas, c.gxTpr_Numnotas, c.gxTpr_Totalefectivo, c.gxTpr_Totaltarjetas, c.gxTpr_Totaltranferencias,
				c.gxTpr_Totalcomisionescitas, c.gxTpr_Totalcomisionesventa, c.gxTpr_Totalcomisiones, c.gxTpr_Totalingresos, c.gxTpr_Totaldeducciones, c.gxTpr_Utilidad }),
				Is.EqualTo(new[] {
					new object[] { "Centro", (short)2, (short)2, 600m, 700m, 0m, 150m, 50m, 200m, 1300m, 200m, 1100m },
					new object[] { "Norte", (short)1, (short)0, 0m, 0m, 200m, 20m, 0m, 20m, 200m, 20m, 180m },
					new object[] { "Sur", (short)0, (short)0, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m } }), "each branch's totals start from zero");
			// Item is 1-based, so this is Centro.
			SdtSDTCierre_SDTCierreItem centro = cierre.Item(1);
			Assert.That(centro.gxTpr_Citas.Select(c => c.gxTpr_Citaid + c.gxTpr_Citaformapago), Is.EqualTo(new[] { "10E", "11T" }));
			Assert.That(centro.gxTpr_Ventas.Select(v => v.gxTpr_Ventaid + v.gxTpr_Ventaformapago), Is.EqualTo(new[] { "20T", "21E" }));
			Assert.That(centro.gxTpr_Servicios.Select(s => s.gxTpr_Servicionombre + " " + s.gxTpr_Serviciototal), Is.EqualTo(new[] { "Uñas 1", "Quiropodia 2" }), "a service seen again moves to the end with its count raised");
			// Product quantities add up across sales: 2 + 3 of product 5 make 5.
			Assert.That(centro.gxTpr_Productos.Select(p => p.gxTpr_Productonombre + " " + p.gxTpr_Productototal), Is.EqualTo(new[] { "Talco 1", "Crema 5" }));
		}

		[Test]
		public void UtilidadesperiodoWithoutAnEndDateClosesTheStartDayOnly()
		{
			Sales();
			// With a minimum end date only the start day closes: appointment 10 (500) plus sale 20
			// (400) makes 900.
			Assert.That(Cierre(1, DateTime.MinValue).Select(c => c.gxTpr_Sucursalnombre + " " + c.gxTpr_Totalingresos), Is.EqualTo(new[] { "Centro 900" }));
		}
	}
}
