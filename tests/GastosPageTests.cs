/*
 * Checks the expense budget form's two-step save in insert mode. Confirm posts a month's budget
 * with two movement rows and only validates it; Enter on that response saves and redirects. A
 * month is the month number followed by the year, so 12024 is January 2024.
 */
using System;
using System.Linq;
using System.Net;
using NUnit.Framework;

namespace Tests
{
	/// <summary>The expense budget page (gastos.aspx) through the real host, signed in as the seed user, on a fresh database.</summary>
	public class GastosPageTests : AdminPageTest
	{
		/// <summary>A budget of 1000 for January 2024 (12024) of that branch, with a movement of the seed's rent and one of its light: the first Confirm.</summary>
		Page Confirm(string branch)
		{
			return browser.Post("gastos.aspx?INS,0,0", browser.Get("gastos.aspx?INS,0,0"), "ENTER",
				"SUCURSALID", branch, "GASTOSMESANIO", "12024", "GASTOSMESPRESUPUESTO", "1000",
				"GASTOSMOVIMIENTOSID_0001", "1", "GASTOSMOVIMIENTOSFECHA_0001", "05/01/24", "GASTOSMOVIMIENTOSMONTO_0001", "300", "GASTOSMOVIMIENTOSDETALLE_0001", "Local", "GASTOID_0001", "10",
				"GASTOSMOVIMIENTOSID_0002", "2", "GASTOSMOVIMIENTOSFECHA_0002", "20/01/24", "GASTOSMOVIMIENTOSMONTO_0002", "120,50", "GASTOID_0002", "11");
		}

		[Test]
		public void InsertModeSavesAMonthWithTwoMovementsThatReadsBackInUpdateModeWithItsTotalAndRemainder()
		{
			Page confirmed = Confirm("1");
			Assert.That(confirmed.Messages(), Is.EqualTo(new[] { "Datos correctos: confirme para guardarlos." }));
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM Gastos WHERE GastosMesAnio = 12024"), Is.EqualTo(0), "the first Confirm only checks");

			// A 302 Found answer means the save succeeded and the browser is sent back to the
			// caller.
			Assert.That(browser.Post("gastos.aspx?INS,0,0", confirmed, "ENTER").Status, Is.EqualTo(HttpStatusCode.Found), "saved, back to the caller");
			Assert.That(Db.Rows("SELECT SucursalId, GastosMesAnio, GastosMesPresupuesto FROM Gastos WHERE GastosMesAnio = 12024").Single(), Is.EqualTo(new object[] { (short)1, 12024, 1000m }));
			// The amount typed as 120,50 with a decimal comma is stored as 120.5, and the movement
			// with no detail is stored with an empty string.
			Assert.That(Db.Rows("SELECT GastosMovimientosId, GastosMovimientosFecha, GastosMovimientosMonto, GastosMovimientosDetalle, GastoId FROM GastosMovimientos WHERE GastosMesAnio = 12024 ORDER BY GastosMovimientosId"),
				Is.EqualTo(new[] { new object[] { (short)1, new DateTime(2024, 1, 5), 300m, "Local", (short)10 }, new object[] { (short)2, new DateTime(2024, 1, 20), 120.5m, "", (short)11 } }),
				"rows left blank are not saved");

			Page read = browser.Get("gastos.aspx?UPD,1,12024");
			// The total is 300 + 120,50 = 420,50, and the remainder is the budget minus the total:
			// 1000 − 420,50 = 579,50.
			Assert.That(new[] { read.Text("SUCURSALNOMBRE"), read.Text("GASTONOMBRE_0002"), read.Text("GASTOSTOTAL"), read.Text("GASTOSRESTANTE") },
				Is.EqualTo(new[] { "Matriz", "Luz", "$      420,50", "$      579,50" }));
		}

		[Test]
		public void ABranchThatDoesNotExistIsRefused()
		{
			Page refused = Confirm("9");
			Assert.That(refused.Messages(), Is.EqualTo(new[] { "No existe 'Sucursal'." }));
			// Posting IsConfirmed as 1 goes straight to the save step. Branch 9 is refused there
			// too, and no row is written.
			Assert.That(browser.Post("gastos.aspx?INS,0,0", refused, "ENTER", "IsConfirmed", "1").Messages(), Does.Contain("No existe 'Sucursal'."), "the save checks it too");
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM Gastos WHERE SucursalId = 9"), Is.EqualTo(0));
		}
	}
}
