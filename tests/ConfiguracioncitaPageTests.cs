/*
 * Drives the appointments board through a running web host as a signed-in browser, checking the
 * rows it lists, the messages it shows and the status stored in the Cita table. Each test starts
 * from a freshly seeded database, signs in, fetches the page with a GET and then posts events on
 * the page it last got, so every post carries that page's state. The last test skips the page and
 * drives the appointment business component directly on its own context.
 */
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Programs;
using NUnit.Framework;

namespace Tests
{
	/// <summary>The appointments board (configuracioncita.aspx) through the real host, on a fresh database with the seed's appointments.</summary>
	public class ConfiguracioncitaPageTests
	{
		/// <summary>
		/// Reseeding before every test keeps one test's changes, such as a status put back or an
		/// inserted branch, out of the next.
		/// </summary>
		[SetUp]
		public void FreshDatabase() => Db.Fresh();

		static Browser SignedIn(string user, string password)
		{
			Browser browser = new Browser(WebHost.Running);
			browser.SignIn(user, password);
			return browser;
		}

		/// <summary>The board of the first week of March 2025, of one status ("" for all).</summary>
		static Page Board(Browser browser, string estatus)
		{
			// Posts the refresh event on a freshly fetched board. The dates are day/month/year, as
			// the month-long range in the hour test shows.
			return browser.Post("configuracioncita.aspx", browser.Get("configuracioncita.aspx"), "EREFRESH.",
				"vFECHAINICIO", "03/03/25", "vFECHAFIN", "04/03/25", "vCITAESTATUS", estatus);
		}

		/// <summary>Each row's appointment and the status it shows.</summary>
		static string[] Rows(Page page) => Regex.Matches(page.Html, "id=\"CITAID_(\\d{4})\"").Cast<Match>()
			.Select(m => page.Text("CITAID_" + m.Groups[1].Value) + " " + page.Text("CITAESTATUS_" + m.Groups[1].Value)).ToArray();

		/// <summary>
		/// Reads the stored one-letter code straight from the database, so assertions check what
		/// was saved and not what the grid shows: a row shown as Atendida holds "T", and one shown
		/// as Agendada holds "A".
		/// </summary>
		static object Estatus(int cita) => Db.Scalar("SELECT CitaEstatus FROM Cita WHERE CitaId = @p0", cita);

		[Test]
		public void AnAdministratorPutsAnAttendedAppointmentBackToScheduled()
		{
			Browser browser = SignedIn("ADMIN", "admin123");
			Page attended = Board(browser, "T");
			Assert.That(Rows(attended), Is.EqualTo(new[] { "1701 Atendida", "1704 Atendida" }), "the week's attended ones; the 10th's is out of the range");

			// The 0001 suffix is the grid row, so this fires the return action on the first row
			// listed, appointment 1701.
			Page back = browser.Post("configuracioncita.aspx", attended, "E'REGRESAR'.0001");
			Assert.That(back.Messages(), Is.EqualTo(new[] { "Estatus actualizado" }));
			Assert.That(Estatus(1701), Is.EqualTo("A"));
			// An empty status lists every status. The expected order follows the hour of day, not
			// the appointment number, so 1703 comes before 1701.
			Assert.That(Rows(browser.Post("configuracioncita.aspx", back, "EREFRESH.", "vCITAESTATUS", "")),
				Is.EqualTo(new[] { "1703 Confirmada", "1701 Agendada", "1702 Agendada", "1704 Atendida" }), "by the hour of day");
		}

		[Test]
		public void TheHourFilterListsTheMonthsAppointmentsAtThatHour()
		{
			Browser browser = SignedIn("ADMIN", "admin123");
			Page page = browser.Post("configuracioncita.aspx", browser.Get("configuracioncita.aspx"), "EREFRESH.",
				"vFECHAINICIO", "01/03/25", "vFECHAFIN", "31/03/25", "vCITAHORA", "10:00");
			Assert.That(page.Messages(), Is.Empty);
			// Only the appointments at 10:00 are expected, whatever their status.
			Assert.That(Rows(page), Is.EqualTo(new[] { "1701 Atendida", "1705 Cancelada" }));
		}

		[Test]
		public void AUserOfAnotherProfileIsSentToAnAdministrator()
		{
			// A second branch with an attended appointment in the same week: a branch user who
			// could see other branches would get a third row.
			Db.Exec("INSERT INTO Sucursal (SucursalId, SucursalNombre) VALUES (2, 'Norte')");
			Db.Exec("INSERT INTO Cita (CitaId, PacienteId, PodologoId, SucursalId, CitaEstatus, CitaFecha, CitaHora) VALUES (1706, 1701, 1701, 2, 'T', '2025-03-03', '0001-01-01 10:00:00')");
			Browser browser = SignedIn("SUCURSAL", "sucursal123");
			Assert.That(Rows(browser.Post("configuracioncita.aspx", Board(browser, "T"), "EREFRESH.", "vSUCURSALID", "2")), Is.EqualTo(new[] { "1701 Atendida", "1704 Atendida" }),
				"their own branch's, whatever branch is posted");
			// The same return that works for the administrator is refused for the branch profile,
			// and the grid and the stored status stay as they were.
			Page refused = browser.Post("configuracioncita.aspx", Board(browser, "T"), "E'REGRESAR'.0001");
			Assert.That(refused.Messages(), Is.EqualTo(new[] { "Solicite a un administrador que regrese la cita a agendada" }));
			Assert.That(Rows(refused), Is.EqualTo(new[] { "1701 Atendida", "1704 Atendida" }));
			Assert.That(Estatus(1701), Is.EqualTo("T"));
		}

		[Test]
		public void ARowWhoseStatusWasChangedInTheFormIsRefused()
		{
			Browser browser = SignedIn("ADMIN", "admin123");
			// Changing a displayed grid value in the post makes the host answer 403, and the
			// status is not saved.
			Page changed = browser.Post("configuracioncita.aspx", Board(browser, "T"), "E'REGRESAR'.0001", "CITAESTATUS_0001", "A");
			Assert.That(changed.Status, Is.EqualTo(HttpStatusCode.Forbidden));
			Assert.That(Estatus(1701), Is.EqualTo("T"));
		}

		/// <summary>The page shows these messages when the component does not save.</summary>
		[Test]
		public void TheAppointmentComponentSavesOnlyTheRowThatItLoaded()
		{
			GxContext context = new GxContext();
			SdtCita gone = new SdtCita(context);
			gone.Load(1702);
			context.CommitDataStores("test", null);
			// The row is deleted after the component loaded it, so Save finds it gone and reports
			// a message rather than writing it back. The final count checks that it did not
			// return.
			Db.Exec("DELETE FROM Cita WHERE CitaId = 1702");
			gone.gxTpr_Citaestatus = "S";
			gone.Save();
			Assert.That(gone.GetMessages().Select(m => m.gxTpr_Description), Is.EqualTo(new[] { "El registro fue eliminado por otro usuario." }));

			SdtCita unknown = new SdtCita(context);
			// No appointment 99 exists, so the load leaves nothing to modify and Save refuses
			// without creating the row.
			unknown.Load(99);
			unknown.gxTpr_Citaestatus = "A";
			unknown.Save();
			Assert.That(unknown.Success(), Is.False);
			Assert.That(unknown.GetMessages().Select(m => m.gxTpr_Description), Is.EqualTo(new[] { "Debe leer el registro antes de modificarlo." }));
			context.CloseConnections();
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM Cita WHERE CitaId IN (1702, 99)"), Is.EqualTo(0));
		}
	}
}
