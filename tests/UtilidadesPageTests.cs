/*
 * Posts the closing of a period on the profit page and reads the per-branch grids it renders.
 * Close always starts from a fresh GET and fires the button event with branch 1 and two dd/MM/yy
 * dates. The seed user sees the seed's activity with commissions. A user holding only a cashier
 * profile at another branch gets that branch whatever branch is posted, with commission fields
 * empty. A start date that is not a real date is refused and no totals appear.
 */
using NUnit.Framework;

namespace Tests
{
	/// <summary>The profit and closing page (utilidades.aspx) through the real host, on a fresh database.</summary>
	public class UtilidadesPageTests
	{
		/// <summary>
		/// Each test starts from the seed data.
		/// </summary>
		[SetUp]
		public void FreshDatabase() => Db.Fresh();

		/// <summary>The closing of a period: the Cierre button, with the branch and the dates.</summary>
		static Page Close(Browser browser, string desde, string hasta)
		{
			// vSUCURSALID is posted even when the page shows no such field, which the second test
			// relies on.
			return browser.Post("utilidades.aspx", browser.Get("utilidades.aspx"), "'UTILIDADES'", "vSUCURSALID", "1", "vFECHAINICIAL", desde, "vFECHAFINAL", hasta);
		}

		[Test]
		public void TheSeedBranchsFebruaryShowsItsAppointmentsAndSaleWithTheirTotalsCommissionsAndProfit()
		{
			Browser browser = new Browser(WebHost.Running);
			browser.SignIn("ADMIN", "admin123");
			Page closed = Close(browser, "01/02/26", "28/02/26");
			// Amounts are padded with spaces before the comma-decimal value, as the page formats
			// them.
			Assert.That(new[] { closed.Text("CTLSUCURSALNOMBRE_0001"), closed.Text("CTLCITAID_00010001"), closed.Text("CTLCITATOTAL_00020001"), closed.Text("CTLCITACOMISIONTOTAL_00020001"),
				closed.Text("CTLVENTAID_00010001"), closed.Text("CTLVENTAFORMAPAGO_00010001") },
				Is.EqualTo(new[] { "Matriz", "901", "$      300,00", "$       60,00", "901", "Transferencia" }), "the period's appointments and sale, commissions shown to the administrator");
			// Profit is income less deductions: 1050 - 185 = 865.
			Assert.That(new[] { closed.Text("CTLNUMCITAS_0001"), closed.Text("CTLTOTALCOMISIONESCITAS_0001"), closed.Text("CTLTOTALEFECTIVO_0001"), closed.Text("CTLTOTALINGRESOS_0001"),
				closed.Text("CTLTOTALDEDUCCIONES_0001"), closed.Text("CTLUTILIDAD_0001") },
				Is.EqualTo(new[] { "2", "$      160,00", "$      500,00", "$    1.050,00", "$      185,00", "$      865,00" }));
			// A post with no event renders the page again, and the totals are still there.
			Assert.That(browser.Post("utilidades.aspx", closed, "").Text("CTLUTILIDAD_0001"), Is.EqualTo("$      865,00"), "the closing stays on the page");
			Assert.That(Close(browser, "01/01/26", "31/01/26").Text("CTLUTILIDAD_0001"), Is.EqualTo("$        0,00"), "a period with no activity");
		}

		[Test]
		public void AUserWithoutTheAdministratorProfileClosesOnlyTheirBranchWithoutCommissions()
		{
			// The new user copies the seed user's key and stored password, so it signs in with the
			// seed password.
			Db.Exec("INSERT INTO Usuario (UsuarioId, UsuarioKey, UsuarioContrasena) SELECT 'ana', UsuarioKey, UsuarioContrasena FROM Usuario WHERE UsuarioId = 'ADMIN'");
			Db.Exec("INSERT INTO Sucursal (SucursalId, SucursalNombre) VALUES (2, 'Norte')");
			Db.Exec("INSERT INTO Perfil VALUES (2, 'Cajero', 'CAJE')");
			// The new user gets branch 2 under profile 2 only.
			Db.Exec("INSERT INTO UsuarioSucursalPerfil VALUES ('ana', 2, 2)");
			// An appointment of 100 with a commission of 10 gives the expected profit of 90.
			Db.Exec("INSERT INTO Cita (CitaId, SucursalId, CitaEstatus, CitaFecha, CitaFormaPago, CitaTotal, ComisionCitas) VALUES (903, 2, 'T', '2026-02-03', 'E', 100, 10)");
			Browser browser = new Browser(WebHost.Running);
			browser.SignIn("ana", "admin123");
			Page closed = Close(browser, "01/02/26", "28/02/26");
			Assert.That(new[] { closed.Text("CTLSUCURSALNOMBRE_0001"), closed.Text("CTLCITAID_00010001"), closed.Text("CTLUTILIDAD_0001") }, Is.EqualTo(new[] { "Norte", "903", "$       90,00" }),
				"the branch posted is not theirs");
			Assert.That(new[] { closed.Text("CTLCITACOMISIONTOTAL_00010001"), closed.Text("CTLTOTALCOMISIONESCITAS_0001") }, Is.EqualTo(new[] { "", "" }));
			Assert.That(closed.Html, Does.Not.Contain("name=\"vSUCURSALID\"").And.Not.Contain("COMISIONESPODOLOGO"), "no branch to choose, no commissions report");
		}

		[Test]
		public void AStartDateThatIsNoDateIsRefusedAndNothingIsClosed()
		{
			Browser browser = new Browser(WebHost.Running);
			browser.SignIn("ADMIN", "admin123");
			// Day 31 of February is rejected, and the end date is left empty.
			Page refused = Close(browser, "31/02/26", "");
			Assert.That(refused.Messages(), Is.EqualTo(new[] { "Fecha no válida en Fecha Inicial." }));
			Assert.That(refused.Html, Does.Not.Contain("CTLUTILIDAD_0001"));
		}
	}
}
