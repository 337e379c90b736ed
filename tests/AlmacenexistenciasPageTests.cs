/*
 * Drives the warehouse stock page through a signed-in browser and reads it by matching the
 * rendered HTML with a regular expression. One test instead calls the procedure that totals notes
 * in process. Each test starts from SetUp's fresh database, adds its own rows with plain SQL, then
 * signs in and fetches the page. Each later post sends the previous page, so that page's form
 * state goes back with it. SignedIn sets the browser field, and the tests that post reuse it.
 */
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using GeneXus.Programs;
using NUnit.Framework;

namespace Tests
{
	/// <summary>
	/// The warehouse stock page (almacenexistencias.aspx) through the real host, on a fresh database
	/// with the seed's products, stock and movements; and the quantity in notes in process that it shows.
	/// </summary>
	public class AlmacenexistenciasPageTests
	{
		Browser browser;

		/// <summary>Only the seed's warehouse 1 has stock here (the notas page's warehouse is left out).</summary>
		[SetUp]
		public void FreshDatabase()
		{
			Db.Fresh();
			// This runs after Fresh, because Fresh rebuilds the whole file. The expected lists
			// then hold only warehouse 1's three products.
			Db.Exec("DELETE FROM AlmacenExistencia WHERE AlmacenId <> 1");
		}

		Page SignedIn(string user, string password)
		{
			browser = new Browser(WebHost.Running);
			browser.SignIn(user, password);
			return browser.Get("almacenexistencias.aspx");
		}

		/// <summary>What the page shows in the fields of that name, row after row of the grid (of the movements of that stock row).</summary>
		static string[] Column(Page page, string field, string stockRow = "") =>
			Regex.Matches(page.Html, "id=\"" + field + "_\\d{4}" + stockRow + "\">([^<]*)<").Cast<Match>().Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToArray();

		[Test]
		public void TheSeedsWarehouseListsEachProductWithItsStockItsQuantityInNotesInProcessAndItsMovements()
		{
			// Note 1 has status 2 and note 2 has status 8, and only note 1's 4 creams are counted.
			// The cream shows stock 3, 4 in notes, and a total of 3 + 4 = 7; the other two
			// products total only their stock (14 and 50).
			Db.Exec("INSERT INTO Nota (NotaId, AlmacenId, NotaEstatus) VALUES (1, 1, 2), (2, 1, 8)");
			Db.Exec("INSERT INTO NotaProducto (NotaId, AlmacenId, ProductoId, NotaProductoCantidad) VALUES (1, 1, 12, 4), (2, 1, 12, 9)");
			Page page = SignedIn("ADMIN", "admin123");
			Assert.That(new[] { "vGRIDPRODUCTONOMBRE", "vEXISTENCIAACTUAL", "vNOTASEXISTENCIA", "vTOTALEXISTENCIA" }.Select(f => Column(page, f)), Is.EqualTo(new[] {
				new[] { "Plantilla ortopedica", "Crema antimicotica", "Gasa esteril" },
				new[] { "14", "3", "50" },
				new[] { "0", "4", "0" },
				new[] { "14", "7", "50" } }));
			// In a movement cell's id, the movement's own four-digit row comes first and the stock
			// row follows it. Appending the stock row therefore picks one product's movements.
			Assert.That(new[] { "0001", "0002", "0003" }.Select(row => Column(page, "ALMACENMOVIMIENTOCANTIDAD", row)),
				Is.EqualTo(new[] { new[] { "20", "6" }, new[] { "10", "7" }, new[] { "50" } }), "each product's own movements");
			Assert.That(new[] { page.Text("ALMACENMOVIMIENTOFECHA_00020002"), page.Text("ALMACENMOVIMIENTOTIPO_00020002") }, Is.EqualTo(new[] { "20/01/24 17:45", "Salida" }));
		}

		[Test]
		public void ARowsImagesOpenThePagesOfThatRowsWarehouseAndProduct()
		{
			Page page = SignedIn("ADMIN", "admin123");
			// IMAGE2 on row 2, the cream (product 12), opens the update of warehouse 1's minimum
			// for it. IMAGE1 on row 3 opens a new movement of the gauze; the parameters after the
			// product are not checked.
			Assert.That(browser.Post("almacenexistencias.aspx", page, page.Event("IMAGE2_0002")).Location, Is.EqualTo("almacenexistencia.aspx?UPD,1,12"),
				"the cream's minimum; the page is not in the program");
			Assert.That(browser.Post("almacenexistencias.aspx", page, page.Event("IMAGE1_0003")).Location, Does.StartWith("almacenexistenciamovimiento.aspx?INS,1,13,"),
				"a movement of the gauze");
		}

		[Test]
		public void TheFiltersNarrowTheListAndOneThatMatchesNothingLeavesItEmpty()
		{
			Page page = SignedIn("ADMIN", "admin123");
			// A value of 1 keeps only the products at or below their minimum. Because each post
			// carries the last page, the next post has to set it back to 0.
			Page low = browser.Post("almacenexistencias.aspx", page, "REFRESH", "vSINEXISTENCIAMINIMA", "1");
			Assert.That(Column(low, "vGRIDPRODUCTONOMBRE"), Is.EqualTo(new[] { "Crema antimicotica" }), "at or below its minimum");

			Page none = browser.Post("almacenexistencias.aspx", low, "REFRESH", "vSINEXISTENCIAMINIMA", "0", "vPANTALLAPRODUCTONOMBRE", "zzz");
			Assert.That(Column(none, "vGRIDPRODUCTONOMBRE"), Is.Empty);
			Assert.That(none.Html, Does.Contain("<table id=\"GRID2\" class=\"WorkWith\"></table>"));

			// A product number of 12000 raises a message and does not filter, so all three
			// products 11, 12 and 13 come back.
			Page bad = browser.Post("almacenexistencias.aspx", none, "REFRESH", "vPANTALLAPRODUCTONOMBRE", "", "vPANTALLAPRODUCTOID", "12000");
			Assert.That(bad.Messages(), Is.EqualTo(new[] { "Número no válido." }));
			Assert.That(Column(bad, "vGRIDPRODUCTOID"), Is.EqualTo(new[] { "11", "12", "13" }), "a product number out of range filters nothing");
		}

		[Test]
		public void AUserWhoseWarehouseProfileIsNotTheAdministratorsSeesOnlyTheirOwnWarehouse()
		{
			// Creates ana through the program's own procedure, then gives her a non-administrator
			// profile in warehouse 2, which stocks only product 13.
			string mode = "INS", id = "ana", nombre = "Ana", paterno = "Lopez", materno = "Ruiz", psw = "secreto1", estatus = "A";
			new guardausuarios().execute(ref mode, ref id, ref nombre, ref paterno, ref materno, ref psw, ref estatus);
			Db.Exec("INSERT INTO Perfil VALUES (2, 'Almacenista', 'ALMA')");
			Db.Exec("INSERT INTO UsuarioAlmacenAlmacenPerfil VALUES ('ana', 2, 2)");
			Db.Exec("INSERT INTO Almacen VALUES (2, 'Almacen Norte')");
			Db.Exec("INSERT INTO AlmacenExistencia VALUES (2, 13, 1)");
			Page page = SignedIn("ana", "secreto1");
			Assert.That(Column(page, "vGRIDPRODUCTOID"), Is.EqualTo(new[] { "13" }));
			Assert.That(page.Html, Does.Not.Contain("<select name=\"vPANTALLAALMACENID\""), "the warehouse cannot be chosen");

			Page other = browser.Post("almacenexistencias.aspx", page, "REFRESH", "vPANTALLAALMACENID", "1");
			Assert.That(new[] { Column(other, "vGRIDPRODUCTOID"), Column(other, "vGRIDALMACENID") }, Is.EqualTo(new[] { new[] { "13" }, new[] { "2" } }));
		}

		[Test]
		public void ObtenerexistennotasenprocesoSumsTheProductOnTheWarehousesNotesInProcess()
		{
			// Each note holds a power of two of a product, so the sum shows exactly which rows
			// count. Here 1 + 2 + 4 + 8 = 15; 16 and 32 drop out by status, 64 by warehouse and
			// 128 by product.
			Db.Exec("INSERT INTO Nota (NotaId, AlmacenId, NotaEstatus) VALUES (1, 1, 1), (2, 1, 2), (3, 1, 4), (4, 1, 7), (5, 1, 5), (6, 1, 11), (1, 2, 2)");
			Db.Exec("INSERT INTO NotaProducto (NotaId, AlmacenId, ProductoId, NotaProductoCantidad) VALUES " +
				"(1, 1, 12, 1), (2, 1, 12, 2), (3, 1, 12, 4), (4, 1, 12, 8), (5, 1, 12, 16), (6, 1, 12, 32), (1, 2, 12, 64), (2, 1, 11, 128)");
			new obtenerexistennotasenproceso().execute(1, 12, out short cantidad);
			Assert.That(cantidad, Is.EqualTo(15), "statuses 1, 2, 4 and 7 of the warehouse's notes, for the product");
		}
	}
}
