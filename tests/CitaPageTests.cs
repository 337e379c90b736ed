/*
 * Checks the appointment form's two-step save. Confirm posts a fresh form with one service row and
 * only validates it; a second Enter on that response writes the appointment and its service row.
 * Each later post sends the previous page, so values entered earlier stay in the form. Field takes
 * the last value of a name, since a form may carry that name more than once.
 */
using System;
using System.Linq;
using NUnit.Framework;

namespace Tests
{
	/// <summary>The appointment page (cita.aspx) through the real host, signed in as the seed user, on a fresh database.</summary>
	public class CitaPageTests : AdminPageTest
	{
		/// <summary>A new appointment of the seed's patient with its podiatrist at its branch, with the seed's service: the first Confirm.</summary>
		Page Confirm(params string[] changed)
		{
			string[] fields = { "PACIENTEID", "171", "CITAFECHA", "02/03/26", "CITAHORA", "10:30", "CITAESTATUS", "S", "CITAFORMAPAGO", "T",
				"PODOLOGOID", "171", "SUCURSALID", "1", "CITATOTAL", "350", "COMISIONCITAS", "35", "SERVICIOID_0001", "171", "COMISIONDELSERVICIO_0001", "35" };
			// Changed pairs are appended after the defaults. For example, Confirm("PACIENTEID",
			// "99") posts the patient id twice, with 99 last.
			return browser.Post("cita.aspx", browser.Get("cita.aspx"), "ENTER", fields.Concat(changed).ToArray());
		}

		static string Field(Page page, string name) => page.Fields().Last(f => f.Key == name).Value;

		[Test]
		public void InsertModeSavesAnAppointmentThatReadsBackInUpdateModeWithItsTotal()
		{
			Page confirmed = Confirm();
			Assert.That(confirmed.Messages(), Is.EqualTo(new[] { "Datos correctos: confirme para guardarlos." }));
			Assert.That(new[] { confirmed.Text("PACIENTENOMBRE"), confirmed.Text("SERVICIONOMBRE_0001"), confirmed.Text("SERVICIOCOSTO_0001") }, Is.EqualTo(new[] { "Ana", "Quiropodia", "$      350,00" }));
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM Cita WHERE PacienteId = 171"), Is.EqualTo(0), "the first Confirm only checks");

			Page saved = browser.Post("cita.aspx", confirmed, "ENTER");
			Assert.That(saved.Messages(), Is.EqualTo(new[] { "Datos agregados." }));
			// After the save, the form resets to a new appointment, so the fields show insert mode
			// and zero ids.
			Assert.That(new[] { Field(saved, "Mode"), Field(saved, "CITAID"), Field(saved, "PACIENTEID") }, Is.EqualTo(new[] { "INS", "0", "0" }), "the form starts a new appointment");
			object[] cita = Db.Rows("SELECT CitaId, PacienteId, PodologoId, SucursalId, CitaFecha, CitaHora, CitaEstatus, CitaFormaPago, CitaTotal, ComisionCitas FROM Cita WHERE PacienteId = 171").Single();
			// The time is stored as a DateTime on the day of DateTime.MinValue, 10 hours 30
			// minutes after midnight.
			Assert.That(cita.Skip(1), Is.EqualTo(new object[] { (short)171, (short)171, (short)1, new DateTime(2026, 3, 2), DateTime.MinValue.AddHours(10).AddMinutes(30), "S", "T", 350m, 35m }));
			Assert.That(cita[0], Is.EqualTo(Db.Scalar("SELECT MAX(CitaId) FROM Cita")), "the database gives the id");
			Assert.That(Db.Rows("SELECT ServicioId, ComisionDelServicio FROM CitaServicios WHERE CitaId = @p0", cita[0]).Single(), Is.EqualTo(new object[] { (short)171, 35m }));
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM CitaFotos"), Is.EqualTo(0), "rows left blank are not saved");

			// LAST opens the last appointment, which is the one just saved, in update mode. The
			// total field reads back as 350,00 with a decimal comma and no currency sign.
			Page read = browser.Post("cita.aspx", saved, "LAST");
			Assert.That(new[] { Field(read, "Mode"), Field(read, "CITAID"), read.Text("PACIENTENOMBRE"), Field(read, "CITAHORA"), Field(read, "CITATOTAL"), read.Text("SERVICIONOMBRE_0001") },
				Is.EqualTo(new[] { "UPD", cita[0].ToString(), "Ana", "10:30", "350,00", "Quiropodia" }));
		}

		[Test]
		public void APatientThatDoesNotExistIsRefused()
		{
			Page refused = Confirm("PACIENTEID", "99");
			Assert.That(refused.Messages(), Is.EqualTo(new[] { "No existe 'Paciente'." }));
			Assert.That(browser.Post("cita.aspx", refused, "ENTER").Messages(), Does.Contain("No existe 'Paciente'."), "the next Confirm checks again");
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM Cita WHERE PacienteId = 99"), Is.EqualTo(0));
		}

		[Test]
		public void APodiatristWhoDoesNotAttendAtTheBranchOrAServiceThatItDoesNotOfferIsRefused()
		{
			Db.Exec("INSERT INTO Podologo (PodologoId, PodologoNombre) VALUES (2, 'Eva')");
			Db.Exec("INSERT INTO Servicio (ServicioId, ServicioNombre) VALUES (2, 'Plantillas')");
			// Both refusals name Sucursal. The podiatrist and the service both exist; what is
			// missing is the podiatrist's branch and the branch's price for the service.
			Assert.That(Confirm("PODOLOGOID", "2").Messages(), Is.EqualTo(new[] { "No existe 'Sucursal'." }), "Eva attends at no branch");
			Assert.That(Confirm("SERVICIOID_0001", "2").Messages(), Is.EqualTo(new[] { "No existe 'Sucursal'." }), "the branch has no price for Plantillas");
		}
	}
}
