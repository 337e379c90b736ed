/*
 * Drives the podiatrist page over HTTP and checks both the messages it returns and the rows that
 * reach the database. Each save takes two posts of ENTER: the first only validates, and the test
 * then posts the returned page again to write it. Grid fields end in a four-digit row number.
 * Schedule fields end in eight digits: here the first four number the schedule row and the last
 * four the branch row it belongs to. The seeding helper gives the update and delete tests one
 * podiatrist, with one branch link and one schedule day, under id 1.
 */
using System;
using System.Linq;
using System.Net;
using NUnit.Framework;

namespace Tests
{
	/// <summary>The podiatrist page (podologo.aspx) through the real host, signed in as the seed user, on a fresh database.</summary>
	public class PodologoPageTests : AdminPageTest
	{
		/// <summary>Luis (Podologo 1) at the seed's branch, on Monday (day 2) 09:00 to 17:00.</summary>
		static void LuisAtTheBranchOnMonday()
		{
			// Ids are given explicitly so that later posts can address the record as 1 in the UPD
			// and DLT URLs.
			Db.Exec("INSERT INTO Podologo (PodologoId, PodologoNombre, PodologoAtiendeCitas, PodologoTipo, PodologoEstatus, PodologoSueldoDiario) VALUES (1, 'Luis', 1, 'A', 'A', 0)");
			Db.Exec("INSERT INTO PodologoSucursal (PodologoId, SucursalId, PodologoSueldoSemanal) VALUES (1, 1, 1500)");
			// The schedule insert names no columns, so the values follow the table's own column
			// order: podiatrist, branch, day, status, entry and exit. The times sit on day one of
			// year one, which is the same shape the insert test reads back.
			Db.Exec("INSERT INTO PodologoSucursalHorario VALUES (1, 1, 2, 'L', '0001-01-01 09:00:00', '0001-01-01 17:00:00')");
		}

		/// <summary>
		/// Whole years up to today: the year difference, less one while this year's anniversary is
		/// still ahead. Example: a mid-June birthday, checked in March of a year 34 years on, gives
		/// 34 - 1 = 33.
		/// </summary>
		static int YearsSince(DateTime date) => DateTime.Today.Year - date.Year - (DateTime.Today < date.AddYears(DateTime.Today.Year - date.Year) ? 1 : 0);

		[Test]
		public void InsertModeSavesAPodiatristWithABranchAndTwoScheduleDaysThatReadBackWithAgeAndSeniority()
		{
			// The GET supplies the form that the post fills in. Schedule row 1 gives day 2 with
			// both times. Row 2 gives day 3 with status N and no times. Dates are posted as
			// dd/MM/yy.
			Page confirmed = browser.Post("podologo.aspx?INS,0", browser.Get("podologo.aspx?INS,0"), "ENTER",
				"PODOLOGONOMBRE", "Luis", "PODOLOGOFECHANACIMIENTO", "15/06/90", "PODOLOGOFECHAINGRESO", "01/02/20",
				"SUCURSALID_0001", "1", "PODOLOGOSUELDOSEMANAL_0001", "1500",
				"PODOLOGOHORARIOSUCURSALDIA_00010001", "2", "PODOLOGOSUCURSALHORARIOENTRADA_00010001", "09:00", "PODOLOGOSUCURSALHORARIOSALIDA_00010001", "17:00",
				"PODOLOGOHORARIOSUCURSALDIA_00020001", "3", "PODOLOGOHORARIOSUCURSALESTATUS_00020001", "N");
			Assert.That(confirmed.Messages(), Is.EqualTo(new[] { "Datos correctos: confirme para guardarlos." }));
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM Podologo WHERE PodologoNombre = 'Luis'"), Is.EqualTo(0), "the first Confirm only checks");

			// The second post of the confirmed page writes the record, and 302 Found means the
			// page redirected instead of rendering again.
			Assert.That(browser.Post("podologo.aspx?INS,0", confirmed, "ENTER").Status, Is.EqualTo(HttpStatusCode.Found), "saved, back to the caller");
			// The new id is found by name and both dates, which also proves that the two-digit
			// years were stored as full years in the right order.
			object id = Db.Scalar("SELECT PodologoId FROM Podologo WHERE PodologoNombre = 'Luis' AND PodologoFechaNacimiento = '1990-06-15' AND PodologoFechaIngreso = '2020-02-01'");
			// Values come back as the provider maps them: the branch id as short and the salary as
			// decimal. That is why the expectation uses (short)1 and 1500m; a plain int would not
			// compare equal.
			Assert.That(Db.Rows("SELECT SucursalId, PodologoSueldoSemanal FROM PodologoSucursal WHERE PodologoId = @p0", id).Single(), Is.EqualTo(new object[] { (short)1, 1500m }));
			// Ordering by day puts the timed day-2 row first, then the day-3 row whose status N
			// left both times null.
			Assert.That(Db.Rows("SELECT PodologoHorarioSucursalDia, PodologoHorarioSucursalEstatus, PodologoSucursalHorarioEntrada, PodologoSucursalHorarioSalida FROM PodologoSucursalHorario WHERE PodologoId = @p0 ORDER BY 1", id),
				Is.EqualTo(new[] { new object[] { (short)2, "L", new DateTime(1, 1, 1, 9, 0, 0), new DateTime(1, 1, 1, 17, 0, 0) }, new object[] { (short)3, "N", DBNull.Value, DBNull.Value } }));

			// Age and seniority are recomputed from the stored dates with YearsSince, so the
			// expectation keeps holding as years pass. Day 3 reads back as its weekday text rather
			// than the number.
			Page read = browser.Get("podologo.aspx?UPD," + id);
			Assert.That(new[] { read.Text("PODOLOGOEDAD"), read.Text("PODOLOGOANTIGUEDAD"), read.Text("SUCURSALNOMBRE_0001"), read.Text("PODOLOGOHORARIOSUCURSALDIA_00020001") },
				Is.EqualTo(new[] { YearsSince(new DateTime(1990, 6, 15)).ToString(), YearsSince(new DateTime(2020, 2, 1)).ToString(), "Matriz", "Martes" }));
		}

		[Test]
		public void DeletingAPodiatristThatAnAppointmentNamesIsRefused()
		{
			LuisAtTheBranchOnMonday();
			// An active appointment that names podiatrist 1 and branch 1 is what blocks both
			// removals below.
			Db.Exec("INSERT INTO Cita (CitaId, PodologoId, SucursalId, CitaEstatus, CitaFecha) VALUES (1, 1, 1, 'A', '2026-03-02')");

			// Delete mode is already refused at the first Confirm, and the message names the
			// branch table.
			Page refused = browser.Post("podologo.aspx?DLT,1", browser.Get("podologo.aspx?DLT,1"), "ENTER");
			Assert.That(refused.Messages(), Is.EqualTo(new[] { "No se puede eliminar: hay registros de Sucursal que lo usan." }), "its branch, which the appointment names");
			// Posting again with IsConfirmed set to 1 reaches the delete itself, and the same
			// refusal appears there.
			Assert.That(browser.Post("podologo.aspx?DLT,1", refused, "ENTER", "IsConfirmed", "1").Messages(), Does.Contain("No se puede eliminar: hay registros de Sucursal que lo usan."), "the delete checks it too");

			// The branch row marked deleted, as the client marks it, is refused for the appointment.
			Page branchRefused = browser.Post("podologo.aspx?UPD,1", browser.Get("podologo.aspx?UPD,1"), "ENTER", "nRcdDeleted_26_0001", "1");
			// Flagging the branch grid row as deleted is refused in turn, this time naming the
			// appointment table.
			Assert.That(branchRefused.Messages(), Is.EqualTo(new[] { "No se puede eliminar: hay registros de Cita que lo usan." }));
			// Both counts are joined into one string, so a single assertion shows that neither the
			// podiatrist nor its branch link was removed.
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM Podologo WHERE PodologoId = 1") + " " + Db.Scalar("SELECT COUNT(*) FROM PodologoSucursal WHERE PodologoId = 1"), Is.EqualTo("1 1"));
		}

		[Test]
		public void TheFirstConfirmChecksEveryBranchRow()
		{
			// Row 1 names the seed's branch, and row 2 names id 9, which the fresh database lacks.
			// The refusal therefore shows that every grid row is checked at the first Confirm, not
			// only the first one.
			Page refused = browser.Post("podologo.aspx?INS,0", browser.Get("podologo.aspx?INS,0"), "ENTER",
				"PODOLOGONOMBRE", "Eva", "SUCURSALID_0001", "1", "SUCURSALID_0002", "9");
			Assert.That(refused.Messages(), Is.EqualTo(new[] { "No existe 'Sucursal'." }));
		}

		[Test]
		public void UpdateModeChangesABranchsWeeklySalary()
		{
			LuisAtTheBranchOnMonday();
			// Only the salary is posted; the rest of the form keeps what the GET loaded.
			Page confirmed = browser.Post("podologo.aspx?UPD,1", browser.Get("podologo.aspx?UPD,1"), "ENTER", "PODOLOGOSUELDOSEMANAL_0001", "1800");
			Assert.That(browser.Post("podologo.aspx?UPD,1", confirmed, "ENTER").Status, Is.EqualTo(HttpStatusCode.Found));
			// 1800m is decimal because the salary column reads back as decimal.
			Assert.That(Db.Scalar("SELECT PodologoSueldoSemanal FROM PodologoSucursal WHERE PodologoId = 1"), Is.EqualTo(1800m));
		}

		[Test]
		public void AScheduleTimeChangedAloneIsSavedInUpdateMode()
		{
			LuisAtTheBranchOnMonday();
			// Only the exit time changes. The stored value keeps day one of year one with the new
			// time.
			Page confirmed = browser.Post("podologo.aspx?UPD,1", browser.Get("podologo.aspx?UPD,1"), "ENTER", "PODOLOGOSUCURSALHORARIOSALIDA_00010001", "19:30");
			Assert.That(browser.Post("podologo.aspx?UPD,1", confirmed, "ENTER").Status, Is.EqualTo(HttpStatusCode.Found));
			Assert.That(Db.Scalar("SELECT PodologoSucursalHorarioSalida FROM PodologoSucursalHorario WHERE PodologoId = 1"), Is.EqualTo(new DateTime(1, 1, 1, 19, 30, 0)));
		}
	}
}
