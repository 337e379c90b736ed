/*
 * Checks the note form in insert and update mode. Each save takes two Enter posts: the first
 * validates, and the second saves and redirects. SetUp adds product 1 (cost 10) and product 2
 * (cost 4) but stocks only product 1 in warehouse 1. The refusal test depends on that.
 */
using System;
using System.Linq;
using System.Net;
using NUnit.Framework;

namespace Tests
{
	/// <summary>The note page (nota.aspx) through the real host, signed in as the seed user, on a fresh database.</summary>
	public class NotaPageTests : AdminPageTest
	{
		[SetUp]
		public void TwoProducts()
		{
			Db.Exec("INSERT INTO Producto (ProductoId, ProductoNombre, ProductoCostoSucursal) VALUES (1, 'Plantilla', 10), (2, 'Crema', 4)");
			// Only product 1 gets a stock row, so product 2 exists but warehouse 1 does not stock
			// it.
			Db.Exec("INSERT INTO AlmacenExistencia (AlmacenId, ProductoId) VALUES (1, 1)");
		}

		/// <summary>A new note 7 of the seed's warehouse and branch, with 3 of the product and a payment of 5: the first Confirm.</summary>
		Page Confirm(string product)
		{
			return browser.Post("nota.aspx?INS,0,0", browser.Get("nota.aspx?INS,0,0"), "ENTER",
				"NOTAID", "7", "NOTAFECHA", "02/01/24", "ALMACENID", "1", "SUCURSALID", "1",
				"PRODUCTOID_0001", product, "NOTAPRODUCTOCANTIDAD_0001", "3",
				"NOTAABONOSID_0001", "1", "NOTALABONOSFECHA_0001", "03/01/24", "NOTAABONOSCANTIDAD_0001", "5");
		}

		[Test]
		public void InsertModeSavesANoteThatReadsBackInUpdateModeWithItsTotals()
		{
			Page confirmed = Confirm("1");
			Assert.That(confirmed.Messages(), Is.EqualTo(new[] { "Datos correctos: confirme para guardarlos." }));
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM Nota WHERE AlmacenId = 1"), Is.EqualTo(0), "the first Confirm only checks");

			Assert.That(browser.Post("nota.aspx?INS,0,0", confirmed, "ENTER").Status, Is.EqualTo(HttpStatusCode.Found), "saved, back to the caller");
			// The note is stored with the typed id 7 and with status 1, which the form did not
			// post.
			Assert.That(Db.Rows("SELECT NotaId, AlmacenId, SucursalId, NotaEstatus, NotaFecha FROM Nota WHERE AlmacenId = 1").Single(), Is.EqualTo(new object[] { 7, 1, (short)1, (short)1, new DateTime(2024, 1, 2) }));
			Assert.That(Db.Rows("SELECT ProductoId, NotaProductoCantidad FROM NotaProducto WHERE AlmacenId = 1").Single(), Is.EqualTo(new object[] { (short)1, (short)3 }));
			Assert.That(Db.Rows("SELECT NotaAbonosId, NotaAbonosCantidad, NotalAbonosFecha FROM NotaAbonos WHERE AlmacenId = 1").Single(), Is.EqualTo(new object[] { (short)1, 5m, new DateTime(2024, 1, 3) }));
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM NotaHistorico WHERE AlmacenId = 1"), Is.EqualTo(0), "rows left blank are not saved");

			Page read = browser.Get("nota.aspx?UPD,7,1");
			// The total is 3 units × cost 10 = 30, the payments add up to 5, and the remainder is
			// 30 − 5 = 25.
			Assert.That(new[] { read.Text("PRODUCTONOMBRE_0001"), read.Text("NOTATOTAL"), read.Text("NOTATOTALABONOS"), read.Text("NOTARESTA") },
				Is.EqualTo(new[] { "Plantilla", "$       30,00", "$        5,00", "$       25,00" }));
		}

		[Test]
		public void UpdateModeAddsAPaymentToAStoredNote()
		{
			// Stores note 7 with one payment directly in the database, so that the update form can
			// add a second payment in its blank row.
			Db.Exec("INSERT INTO Nota (NotaId, AlmacenId, SucursalId, NotaEstatus, NotaFecha) VALUES (7, 1, 1, 1, '2024-01-02')");
			Db.Exec("INSERT INTO NotaAbonos (NotaId, AlmacenId, NotaAbonosId, NotaAbonosCantidad, NotalAbonosFecha) VALUES (7, 1, 1, 5, '2024-01-03')");
			Page stored = browser.Get("nota.aspx?UPD,7,1");
			Assert.That(stored.Html, Does.Contain("<input type=\"text\" name=\"NOTAABONOSCANTIDAD_0002\""), "a blank payment row can be typed in");
			Page confirmed = browser.Post("nota.aspx?UPD,7,1", stored, "ENTER",
				"NOTAABONOSID_0002", "2", "NOTALABONOSFECHA_0002", "04/01/24", "NOTAABONOSCANTIDAD_0002", "8");
			Assert.That(browser.Post("nota.aspx?UPD,7,1", confirmed, "ENTER").Status, Is.EqualTo(HttpStatusCode.Found), "saved, back to the caller");
			// Both payments are present afterwards, so the update adds the new row and leaves the
			// stored one in place.
			Assert.That(Db.Rows("SELECT NotaAbonosId, NotaAbonosCantidad FROM NotaAbonos WHERE AlmacenId = 1 ORDER BY 1"),
				Is.EqualTo(new[] { new object[] { (short)1, 5m }, new object[] { (short)2, 8m } }));
		}

		[Test]
		public void AProductThatTheWarehouseDoesNotStockIsRefused()
		{
			Page refused = Confirm("2");
			Assert.That(refused.Messages(), Is.EqualTo(new[] { "No existe 'Almacen Existencia'." }));
			Assert.That(browser.Post("nota.aspx?INS,0,0", refused, "ENTER", "IsConfirmed", "1").Messages(), Does.Contain("No existe 'Almacen Existencia'."), "the save checks it too");
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM Nota WHERE AlmacenId = 1"), Is.EqualTo(0), "the note is rolled back with its line");
		}

		[Test]
		public void AFormWhoseModeWasChangedIsRefused()
		{
			// The Confirm response is posted back with Mode changed from INS to UPD. That post is
			// answered with 403 Forbidden, and no note is written.
			Page changed = browser.Post("nota.aspx?INS,0,0", Confirm("1"), "ENTER", "Mode", "UPD");
			Assert.That(changed.Status, Is.EqualTo(HttpStatusCode.Forbidden));
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM Nota WHERE AlmacenId = 1"), Is.EqualTo(0));
		}
	}
}
