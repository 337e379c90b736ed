/*
 * Runs each report procedure against seeded rows and parses the HTML it writes into the configured
 * reports folder, comparing the parameters, rows and totals tables one by one. The folder is
 * removed before each test, so Written can take the single file it finds there. Lines turns a
 * table into arrays of decoded cell texts with whitespace collapsed, so expectations are plain
 * strings, amounts included, with comma decimals and period thousands. One test fetches the report
 * page from the running web host instead and parses the response the same way.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using GeneXus.Programs;
using GeneXus.Utils;
using NUnit.Framework;

namespace Tests
{
	/// <summary>
	/// The four reports, each run through the procedure that loads it by name: the file it writes
	/// holds the rows and totals of the data. The commission report is opened by URL as well.
	/// </summary>
	public class ReportTests
	{
		/// <summary>
		/// ReportsFolder comes from the test configuration and is resolved under the test binaries'
		/// directory.
		/// </summary>
		static string Folder => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ReportsFolder"]);

		[SetUp]
		public void FreshDatabaseAndNoReport()
		{
			Db.Fresh();
			// Removing the folder with its contents keeps an earlier report from being read;
			// Single would throw if more than one file were there.
			if (Directory.Exists(Folder))
				Directory.Delete(Folder, true);
		}

		/// <summary>The report that the run wrote, the only file in the folder.</summary>
		static string Written() => File.ReadAllText(Directory.GetFiles(Folder).Single());

		/// <summary>The lines of the report's table of that class (parameters, rows or totals), each cell as a reader sees it.</summary>
		static string[][] Lines(string html, string table)
		{
			// The non-greedy match with Singleline takes the first table of that class across line
			// breaks. A missing table gives an empty body and no lines.
			string body = Regex.Match(html, "<table class=\"" + table + "\">(.*?)</table>", RegexOptions.Singleline).Groups[1].Value;
			return Regex.Matches(body, "<tr>(.*?)</tr>").Cast<Match>()
				.Select(tr => Regex.Matches(tr.Groups[1].Value, "<t[hd]>(.*?)</t[hd]>").Cast<Match>().Select(c => Regex.Replace(WebUtility.HtmlDecode(c.Groups[1].Value), "\\s+", " ")).ToArray())
				.ToArray();
		}

		/// <summary>Ana (type A) and Beto (type B) at the seed's branch; Ana's appointment 11 was cancelled and 12 falls in April.</summary>
		static void AttendedServices()
		{
			Db.Exec("INSERT INTO Podologo (PodologoId, PodologoNombre, PodologoTipo) VALUES (1, 'Ana', 'A'), (2, 'Beto', 'B')");
			Db.Exec("INSERT INTO Servicio VALUES (1, 'Quiropodia'), (2, 'Uñas')");
			Db.Exec("INSERT INTO ServicioSucursal VALUES (1, 1, 300), (2, 1, 200)");
			// Commission per service, branch and podiatrist type: type A earns 100 and 50, and
			// type B earns 80, for service 1 only.
			Db.Exec("INSERT INTO ServicioSucursalComision VALUES (1, 1, 'A', 100), (2, 1, 'A', 50), (1, 1, 'B', 80)");
			// Appointment 11 has status C and 12 falls in April, so only 10 and 13 count in the
			// March range.
			Db.Exec("INSERT INTO Cita (CitaId, PodologoId, SucursalId, CitaEstatus, CitaFecha) VALUES (10, 1, 1, 'T', '2024-03-05'), (11, 1, 1, 'C', '2024-03-06'), (12, 1, 1, 'T', '2024-04-01'), (13, 2, 1, 'T', '2024-03-31')");
			Db.Exec("INSERT INTO CitaServicios (CitaId, ServicioId) VALUES (10, 1), (10, 2), (11, 1), (12, 1), (13, 1)");
		}

		[Test]
		public void ComisionesListThePodiatristsAttendedServicesInTheRange()
		{
			AttendedServices();
			DateTime desde = new DateTime(2024, 3, 1), hasta = new DateTime(2024, 3, 31);
			short podologo = 1;
			// The first argument is the branch; the range and the podiatrist go by ref.
			new reportecomisionpodologo().execute(1, ref desde, ref hasta, ref podologo);
			string html = Written();
			Assert.That(Lines(html, "rows"), Is.EqualTo(new[] {
				new[] { "Sucursal", "Podólogo", "Cita", "Fecha", "Servicio", "Precio", "Comisión" },
				new[] { "Matriz", "Ana", "10", "05/03/2024", "Quiropodia", "$ 300,00", "$ 100,00" },
				new[] { "Matriz", "Ana", "10", "05/03/2024", "Uñas", "$ 200,00", "$ 50,00" } }));
			// Podiatrist 1's two services: price 300 + 200 = 500 and commission 100 + 50 = 150.
			Assert.That(Lines(html, "totals"), Is.EqualTo(new[] { new[] { "Total precio", "$ 500,00" }, new[] { "Total comisiones", "$ 150,00" } }));
		}

		[Test]
		public void ComisionesOpenedByUrlListEveryPodiatristWhenNoneIsGiven()
		{
			AttendedServices();
			// The query string holds branch, both formatted dates and podiatrist, where 0 lists
			// every podiatrist.
			Page report = new Browser(WebHost.Running).Get("areportecomisionpodologo.aspx?1," + DateTimeUtil.FormatDateParm(new DateTime(2024, 3, 1)) + "," + DateTimeUtil.FormatDateParm(new DateTime(2024, 3, 31)) + ",0");
			Assert.That(report.Status, Is.EqualTo(HttpStatusCode.OK));
			Assert.That(Lines(report.Html, "parameters"), Is.EqualTo(new[] { new[] { "Sucursal", "1" }, new[] { "Fecha inicial", "01/03/2024" }, new[] { "Fecha final", "31/03/2024" }, new[] { "Podólogo", "0" } }));
			Assert.That(Lines(report.Html, "rows").Skip(1).Select(r => r[1] + " " + r[2] + " " + r[4]), Is.EqualTo(new[] { "Ana 10 Quiropodia", "Ana 10 Uñas", "Beto 13 Quiropodia" }));
			// Adding podiatrist 2's appointment 13 gives price 500 + 300 = 800 and commission 150
			// + 80 = 230 at the type B rate.
			Assert.That(Lines(report.Html, "totals"), Is.EqualTo(new[] { new[] { "Total precio", "$ 800,00" }, new[] { "Total comisiones", "$ 230,00" } }));
		}

		[Test]
		public void GastosListTheMonthsExpensesAndWhatRemainsOfTheBudget()
		{
			Db.Exec("INSERT INTO Gasto VALUES (1, 'Renta'), (2, 'Luz')");
			// Each expense month is one number with the month before the year, as the parameters
			// table shows: 32024 prints as 03/2024.
			Db.Exec("INSERT INTO Gastos VALUES (1, 32024, 1000), (1, 42024, 500)");
			// The April movement of 99 must be left out.
			Db.Exec("INSERT INTO GastosMovimientos VALUES (1, 32024, 1, 600, 'Local', '2024-03-01', 1), (1, 32024, 2, 150, 'Recibo', '2024-03-10', 2), (1, 42024, 1, 99, 'Abril', '2024-04-01', 1)");
			short sucursal = 1;
			int mes = 32024;
			new reportegastosporsucursal().execute(ref sucursal, ref mes);
			string html = Written();
			Assert.That(Lines(html, "parameters"), Is.EqualTo(new[] { new[] { "Sucursal", "1 Matriz" }, new[] { "Mes/Año", "03/2024" } }));
			Assert.That(Lines(html, "rows").Skip(1), Is.EqualTo(new[] { new[] { "01/03/2024", "Renta", "Local", "$ 600,00" }, new[] { "10/03/2024", "Luz", "Recibo", "$ 150,00" } }));
			// Budget 1000 less expenses 600 + 150 = 750 leaves 250.
			Assert.That(Lines(html, "totals"), Is.EqualTo(new[] { new[] { "Presupuesto", "$ 1.000,00" }, new[] { "Total gastos", "$ 750,00" }, new[] { "Restante", "$ 250,00" } }));
		}

		[Test]
		public void UtilidadGivesEachBranchsProfitForTheWholeMonth()
		{
			Db.Exec("INSERT INTO Sucursal (SucursalId, SucursalNombre) VALUES (2, 'Norte')");
			// Branch 1 has March appointments of 500 and 300, and its April 999 falls outside the
			// month. Branch 2 has one appointment of 200.
			Db.Exec("INSERT INTO Cita (CitaId, SucursalId, CitaEstatus, CitaFecha, CitaFormaPago, CitaTotal, ComisionCitas) VALUES " +
				"(10, 1, 'T', '2024-03-01', 'E', 500, 100), (11, 1, 'T', '2024-03-31', 'T', 300, 50), (12, 1, 'T', '2024-04-01', 'E', 999, 99), (13, 2, 'T', '2024-03-15', 'A', 200, 20)");
			Db.Exec("INSERT INTO Venta (VentaId, SucursalId, VentaEstatus, VentaFecha, VentaFormaPago, VentaTotal, VentaTotalComisiones) VALUES (20, 1, 'E', '2024-03-10', 'E', 400, 40)");
			int mes = 32024;
			// With 0 as the first argument, both branches get a row.
			new reporteutilidad().execute(0, ref mes);
			string html = Written();
			// Branch 1: income 500 + 300 + the sale's 400 = 1200, commissions 100 + 50 + 40 = 190,
			// profit 1010. Branch 2: 200 - 20 = 180.
			Assert.That(Lines(html, "rows"), Is.EqualTo(new[] {
				new[] { "Sucursal", "Citas", "Ventas", "Ingresos", "Comisiones", "Utilidad" },
				new[] { "Matriz", "2", "1", "$ 1.200,00", "$ 190,00", "$ 1.010,00" },
				new[] { "Norte", "1", "0", "$ 200,00", "$ 20,00", "$ 180,00" } }));
			Assert.That(Lines(html, "totals"), Is.EqualTo(new[] { new[] { "Ingresos", "$ 1.400,00" }, new[] { "Comisiones", "$ 210,00" }, new[] { "Utilidad", "$ 1.190,00" } }));
		}

		[Test]
		public void MensualClientesListsThePatientsWithNoAppointmentInTheMonthsGiven()
		{
			DateTime today = DateTime.Today;
			// The seeded appointments and patients are cleared so that only the two patients below
			// count.
			Db.Exec("DELETE FROM Cita; DELETE FROM Paciente");
			Db.Exec("INSERT INTO Paciente (PacienteId, PacienteNombre, PacienteApellidoPaterno, PacienteApellidoMaterno, PacienteTelefono) VALUES (1, 'Ana', 'Ruiz', 'Paz', '5551234567'), (2, 'Beto', 'Luna', 'Sol', '5557654321')");
			// Dates are relative to today so the test keeps holding: one patient was last seen
			// eight months ago and the other one month ago.
			Db.Exec("INSERT INTO Cita (CitaId, PacienteId, SucursalId, CitaEstatus, CitaFecha) VALUES (1, 1, 1, 'T', @p0), (2, 2, 1, 'T', @p1)",
				today.AddMonths(-8).ToString("yyyy-MM-dd"), today.AddMonths(-1).ToString("yyyy-MM-dd"));
			// With 6 as the second argument, only the patient outside the window is listed, along
			// with the months since the visit.
			new reportemensualclientes().execute(1, 6);
			string html = Written();
			Assert.That(Lines(html, "rows").Skip(1), Is.EqualTo(new[] { new[] { "Ana Ruiz Paz", "5551234567", "Matriz", today.AddMonths(-8).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture), "8 meses" } }));
			Assert.That(Lines(html, "totals"), Is.EqualTo(new[] { new[] { "Pacientes", "1" } }));
		}
	}
}
