/*
 * Checks the sale page end to end: each test posts the page's own form back through Browser.Post
 * and checks both the messages the page lists and the rows left in Venta and VentaProducto. A sale
 * is saved in two steps. The first ENTER only validates and asks for confirmation, and a second
 * ENTER on the page it returns writes the sale. Sales saved by the tests are read back with the
 * FIRST or LAST events, which put the page in update mode. The SetUp here runs after the base
 * class's fresh database and sign-in, so each test starts with no sales at all.
 */
using System;
using System.Linq;
using NUnit.Framework;

namespace Tests
{
	/// <summary>The sale page (venta.aspx) through the real host, signed in as the seed user, on a fresh database.</summary>
	public class VentaPageTests : AdminPageTest
	{
		/// <summary>The page's sales are the tests' own: the seed's (the utilidades page's) are taken out.</summary>
		[SetUp]
		public void WithoutTheSeedsSales() => Db.Exec("DELETE FROM VentaProducto; DELETE FROM Venta");

		/// <summary>A sale by the seed's podiatrist at its branch, paid by card: 2 of its insoles and 1 of that product, the first Confirm.</summary>
		Page Confirm(string product)
		{
			// Each post starts from a freshly fetched page. The header totals match the lines: 900
			// + 120 = 1020 and 90 + 12 = 102. Only the second product is a parameter, so a test
			// can send an id that does not exist.
			return browser.Post("venta.aspx", browser.Get("venta.aspx"), "ENTER",
				"PODOLOGOID", "35", "VENTAFECHA", "10/03/24", "SUCURSALID", "1", "USUARIOID", "ADMIN", "VENTAESTATUS", "E",
				"VENTATOTAL", "1020", "VENTATOTALCOMISIONES", "102", "VENTAFORMAPAGO", "T",
				"PRODUCTOID_0001", "35", "VENTAPRODUCTOCANTIDAD_0001", "2", "VENTAPRODUCTOCOMISION_0001", "90", "VENTAPRODUCTOTOTAL_0001", "900",
				"PRODUCTOID_0002", product, "VENTAPRODUCTOCANTIDAD_0002", "1", "VENTAPRODUCTOCOMISION_0002", "12", "VENTAPRODUCTOTOTAL_0002", "120");
		}

		/// <summary>
		/// Takes the last field of that name, so if a name is drawn more than once, its later value
		/// is the one read.
		/// </summary>
		static string Field(Page page, string name) => page.Fields().Last(f => f.Key == name).Value;

		[Test]
		public void InsertModeSavesASaleWithTwoProductsThatReadsBackInUpdateModeWithItsTotalAndCommissions()
		{
			// With VENTAFECHA sent as 10/03/24, the saved date reads back as 10 March 2024, so the
			// page reads dates day first.
			Page confirmed = Confirm("36");
			Assert.That(confirmed.Messages(), Is.EqualTo(new[] { "Datos correctos: confirme para guardarlos." }));
			// The sale count is still zero here, which shows that the first ENTER wrote nothing.
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM Venta"), Is.EqualTo(0), "the first Confirm only checks");
			Assert.That(confirmed.Fields().Count(f => f.Key.StartsWith("PRODUCTOID_")), Is.EqualTo(5), "the rows posted, two filled among the five blanks, and no more");

			// Posting the confirmation page as it stands, with nothing changed, is what saves the
			// sale.
			Assert.That(browser.Post("venta.aspx", confirmed, "ENTER").Messages(), Is.EqualTo(new[] { "Datos agregados." }));
			Assert.That(Db.Rows("SELECT VentaId, PodologoId, SucursalId, UsuarioId, VentaFecha, VentaEstatus, VentaFormaPago, VentaTotal, VentaTotalComisiones FROM Venta").Single(),
				Is.EqualTo(new object[] { 1L, (short)35, (short)1, "ADMIN", new DateTime(2024, 3, 10), "E", "T", 1020m, 102m }));
			// Only the two filled rows are stored, both under sale 1, ordered by product.
			Assert.That(Db.Rows("SELECT VentaId, ProductoId, VentaProductoCantidad, VentaProductoTotal, VentaProductoComision FROM VentaProducto ORDER BY ProductoId"),
				Is.EqualTo(new[] { new object[] { (short)1, (short)35, (short)2, (short)900, 90m }, new object[] { (short)1, (short)36, (short)1, (short)120, 12m } }),
				"rows left blank are not saved");

			// A fresh page with LAST loads the sale just saved. Mode turns to UPD, and amounts
			// come back with a comma and two decimals.
			Page read = browser.Post("venta.aspx", browser.Get("venta.aspx"), "LAST");
			Assert.That(new[] { Field(read, "Mode"), Field(read, "VENTAID"), read.Text("PODOLOGONOMBRE"), Field(read, "VENTATOTAL"), Field(read, "VENTATOTALCOMISIONES"), read.Text("PRODUCTONOMBRE_0002"), Field(read, "VENTAPRODUCTOCOMISION_0002") },
				Is.EqualTo(new[] { "UPD", "1", "Laura Mendez", "1020,00", "102,00", "Crema", "12,00" }));
		}

		[Test]
		public void ASaleReadBackIsUpdatedInPlace()
		{
			browser.Post("venta.aspx", Confirm("36"), "ENTER");
			Page read = browser.Post("venta.aspx", browser.Get("venta.aspx"), "FIRST");
			// The first line goes to 3 units for 1350, and the sale total follows: 1350 + 120 =
			// 1470.
			Page confirmed = browser.Post("venta.aspx", read, "ENTER", "VENTATOTAL", "1470", "VENTAPRODUCTOCANTIDAD_0001", "3", "VENTAPRODUCTOTOTAL_0001", "1350");
			Assert.That(browser.Post("venta.aspx", confirmed, "ENTER").Messages(), Is.EqualTo(new[] { "Datos actualizados." }));
			// There is still a single sale with the same id, so the second save updated it rather
			// than adding a new one.
			Assert.That(Db.Rows("SELECT VentaId, VentaTotal FROM Venta").Single(), Is.EqualTo(new object[] { 1L, 1470m }));
			Assert.That(Db.Rows("SELECT ProductoId, VentaProductoCantidad, VentaProductoTotal FROM VentaProducto ORDER BY ProductoId"),
				Is.EqualTo(new[] { new object[] { (short)35, (short)3, (short)1350 }, new object[] { (short)36, (short)1, (short)120 } }));
		}

		[Test]
		public void APodiatristOrUserOfAnotherBranchIsRefused()
		{
			Db.Exec("INSERT INTO Sucursal (SucursalId, SucursalNombre) VALUES (2, 'Norte')");
			// This post is a single ENTER with branch 2, which the test has just inserted, and no
			// product lines.
			Page refused = browser.Post("venta.aspx", browser.Get("venta.aspx"), "ENTER", "PODOLOGOID", "35", "SUCURSALID", "2", "USUARIOID", "ADMIN", "VENTAFECHA", "10/03/24");
			// Both refusals come back together, in this order.
			Assert.That(refused.Messages(), Is.EqualTo(new[] { "No existe 'Sucursal'.", "No existe 'UsuarioSucursal'." }));
		}

		[Test]
		public void AProductThatDoesNotExistIsRefused()
		{
			Page refused = Confirm("99");
			Assert.That(refused.Messages(), Is.EqualTo(new[] { "No existe 'Producto'." }));
			// IsConfirmed set to 1 takes the post straight to the save step, which looks the
			// product up again.
			Assert.That(browser.Post("venta.aspx", refused, "ENTER", "IsConfirmed", "1").Messages(), Does.Contain("No existe 'Producto'."), "the save checks it too");
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM Venta"), Is.EqualTo(0), "the sale is rolled back with its lines");
		}
	}
}
