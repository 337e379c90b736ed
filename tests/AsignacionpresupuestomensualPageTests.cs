/*
 * Drives the monthly budget page as the signed-in administrator: SetUp fetches the page once, and
 * Month posts its form with a month, an event and a budget. A month is the month number followed
 * by the year, so 22025 is February 2025 and 42025 is April 2025. The tests check cell texts by id
 * and read the Gastos table directly.
 */
using System;
using System.Net;
using NUnit.Framework;

namespace Tests
{
	/// <summary>
	/// The branches' monthly budgets (asignacionpresupuestomensual.aspx) through the real host, on a
	/// fresh database with the seed's budgets of Matriz: February 2025 (5000, spent 3000 on rent and
	/// 450,50 on light) and March 2025 (4000, nothing spent).
	/// </summary>
	public class AsignacionpresupuestomensualPageTests : AdminPageTest
	{
		Page budgets;

		[SetUp]
		public void OnThePage() => budgets = browser.Get("asignacionpresupuestomensual.aspx");

		string[] Texts(Page page, params string[] ids) => Array.ConvertAll(ids, page.Text);

		Page Month(string month, string eventName = "EREFRESH.", string budget = "0")
		{
			// Every post starts from the page fetched in SetUp, not from the last response, so
			// each call sends the same starting form state.
			return browser.Post("asignacionpresupuestomensual.aspx", budgets, eventName, "vGASTOSMESANIO", month, "vGASTOSMESPRESUPUESTO", budget);
		}

		[Test]
		public void AMonthListsEachBudgetWithWhatItsMovementsSpentAndARowsExpenseOpensItsMonthInGastos()
		{
			Page february = Month("22025");
			// The total of 3.450,50 is 3000 for rent plus 450,50 for light. The empty cell on row
			// 2 shows that only one budget is listed.
			Assert.That(Texts(february, "SUCURSALID_0001", "GASTOSMESANIO_0001", "GASTOSMESPRESUPUESTO_0001", "GASTOSTOTAL_0001", "GASTONOMBRE_00020001", "GASTOSMOVIMIENTOSMONTO_00020001", "GASTOSMESANIO_0002"),
				Is.EqualTo(new[] { "1", "02/2025", "$    5.000,00", "$    3.450,50", "Luz", "$      450,50", "" }));
			Assert.That(Texts(Month("32025"), "GASTOSMESANIO_0001", "GASTOSTOTAL_0001"), Is.EqualTo(new[] { "03/2025", "$        0,00" }), "a month with nothing spent");
			Assert.That(Month("42025").Html, Does.Contain("<table id=\"GRID1\" class=\"FreeStyleGrid\"></table>"), "a month with no budget");

			Page expense = browser.Post("asignacionpresupuestomensual.aspx", february, "E'AGREGAGASTO'.0001");
			Assert.That(expense.Location, Is.EqualTo("gastos.aspx?UPD,1,22025"));
			Assert.That(Texts(browser.Get(expense.Location), "GASTOSMESANIO", "GASTOSTOTAL"), Is.EqualTo(new[] { "02/2025", "$    3.450,50" }));
		}

		[Test]
		public void AssignGivesTheMonthItsBudgetUnlessAFilterIsNotANumber()
		{
			Page assigned = Month("42025", "E'ASIGNAR'.", "6000");
			Assert.That(Texts(assigned, "GASTOSMESANIO_0001", "GASTOSMESPRESUPUESTO_0001", "GASTOSMESANIO_0002"), Is.EqualTo(new[] { "04/2025", "$    6.000,00", "" }));
			Assert.That(Db.Rows("SELECT SucursalId, GastosMesPresupuesto FROM Gastos WHERE GastosMesAnio = 42025"), Is.EqualTo(new[] { new object[] { (short)1, 6000m } }));

			// A negative month is refused with a message and nothing is written, so no budget of
			// 7000 exists.
			Page refused = Month("-42025", "E'ASIGNAR'.", "7000");
			Assert.That(refused.Messages(), Is.EqualTo(new[] { "Número no válido." }));
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM Gastos WHERE GastosMesPresupuesto = 7000"), Is.EqualTo(0));
		}
	}
}
