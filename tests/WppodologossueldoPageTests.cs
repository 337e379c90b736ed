/*
 * Checks the pay page under both of its names through the real host, signed in as the seed's
 * administrator. Each consult posts the 'CONSULTAR' event with branch 1 and a date range, then
 * reads the drawn grid by element id. An id's last four digits give the podiatrist's row, and
 * nested grids put the inner row's four digits before them. For example,
 * CTLSERVICIOCOMISION_00020001 is the second service of the first podiatrist. Amounts are shown
 * with a dot for thousands and a comma for decimals, while the total field has no thousands dot.
 */
using System;
using System.Linq;
using NUnit.Framework;

namespace Tests
{
	/// <summary>
	/// The podiatrists' pay pages (wppodologossueldo.aspx, and cierreporpodologo.aspx, the same
	/// page under another name) through the real host, on a fresh database with the seed's week of
	/// 2 June 2025 at Matriz: Rosa (weekly salary 2800, daily 400), Jorge (2100, no appointments)
	/// and Paula (no salary, daily 350).
	/// </summary>
	public class WppodologossueldoPageTests
	{
		[SetUp]
		public void FreshDatabase() => Db.Fresh();

		static Page Consult(Browser browser, Page page, string url, string desde, string hasta)
		{
			// Every consult resends the branch and both dates over the form of the page it is
			// given, so a later consult can reuse an earlier result.
			return browser.Post(url, page, "'CONSULTAR'", "vSUCURSALID", "1", "vFECHAINICIAL", desde, "vFECHAFINAL", hasta);
		}

		static string[] Texts(Page page, params string[] ids) => Array.ConvertAll(ids, page.Text);

		/// <summary>
		/// Single fails the test if the total field is missing or drawn twice.
		/// </summary>
		static string Total(Page page) => page.Fields().Single(f => f.Key == "vTOTALSUELDOSPODOLOGOS").Value;

		[TestCase("wppodologossueldo.aspx")]
		[TestCase("cierreporpodologo.aspx")]
		public void TheBranchsWeekShowsEachPodiatristsServicesSalesAbsencesAndPayAndAnEmptyWeekTheBasePay(string url)
		{
			Browser browser = new Browser(WebHost.Running);
			browser.SignIn("ADMIN", "admin123");
			Page week = Consult(browser, browser.Get(url), url, "02/06/25", "08/06/25");
			// The first podiatrist's rows show services, a sale and an absence.
			Assert.That(Texts(week, "CTLPODOLOGONOMBRE_0001", "CTLSERVICIONOMBRE_00010001", "CTLSERVICIOCOMISION_00020001", "CTLCITAID_00030001", "CTLVENTAID_00010001", "CTLAUSENTISMOFECHA_00010001"),
				Is.EqualTo(new[] { "Rosa Campos", "Onicocriptosis", "$       80,00", "382", "381", "05/06/25" }), "Rosa's services, sale and absence");
			// 2800 salary − 400 unexcused day + 380 commissions + 45 products = 2825.
			Assert.That(Texts(week, "CTLTOTALCOMISIONES_0001", "CTLTOTALPRODUCTOS_0001", "CTLTOTALAUSENTISMOSINJUSTIFICADO_0001", "CTLSUELDO_0001"),
				Is.EqualTo(new[] { "$      380,00", "$       45,00", "$      400,00", "$    2.825,00" }), "salary less the unexcused day, plus commissions");
			// An empty service id means the second podiatrist has no service row.
			Assert.That(Texts(week, "CTLPODOLOGONOMBRE_0002", "CTLAUSENTISMOID_00010002", "CTLSERVICIOID_00010002", "CTLSUELDO_0002"), Is.EqualTo(new[] { "Jorge Ibarra", "382", "", "$    2.100,00" }),
				"an excused absence costs the salary nothing");
			// 440 − 350 for the excused day leaves 90 in commissions, with no salary.
			Assert.That(Texts(week, "CTLPODOLOGONOMBRE_0003", "CTLTOTALAUSENTISMOSJUSTIFICADO_0003", "CTLSUELDO_0003"), Is.EqualTo(new[] { "Paula Ruiz", "$      350,00", "$      440,00" }),
				"without a salary, commissions and the excused day");
			// 2825 + 2100 + 440 = 5365.
			Assert.That(Total(week), Is.EqualTo("5365,00"));

			// In a week with no services or absences, each podiatrist's pay is the base salary
			// alone: 2800 + 2100 + 0 = 4900.
			Page empty = Consult(browser, week, url, "09/06/25", "15/06/25");
			Assert.That(Texts(empty, "CTLSUELDO_0001", "CTLSUELDO_0002", "CTLSUELDO_0003", "CTLSERVICIOID_00010001", "CTLAUSENTISMOID_00010002"),
				Is.EqualTo(new[] { "$    2.800,00", "$    2.100,00", "$        0,00", "", "" }));
			Assert.That(Total(empty), Is.EqualTo("4900,00"));
		}

		[Test]
		public void DatesOutOfOrderOrMissingAreRefusedAndThePayShownBeforeIsCleared()
		{
			Browser browser = new Browser(WebHost.Running);
			browser.SignIn("ADMIN", "admin123");
			Page week = Consult(browser, browser.Get("wppodologossueldo.aspx"), "wppodologossueldo.aspx", "02/06/25", "08/06/25");
			// With the dates swapped, the page gives only the date message and draws no pay grid,
			// although the same form had shown it just before.
			Page reversed = Consult(browser, week, "wppodologossueldo.aspx", "08/06/25", "02/06/25");
			Assert.That(reversed.Messages(), Is.EqualTo(new[] { "La fecha final no puede ser menor a la fecha inicial" }));
			Assert.That(reversed.Html, Does.Not.Contain("CTLSUELDO_0001"));
			// An empty start date is refused with its own message.
			Assert.That(Consult(browser, week, "wppodologossueldo.aspx", "", "08/06/25").Messages(), Is.EqualTo(new[] { "Ingrese las fechas" }));
		}
	}
}
