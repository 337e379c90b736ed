/*
 * Checks the branch stock page end to end, and the routine that counts a product's stock at a
 * branch. Each page test signs in on a fresh database through SignIn, which sets the shared
 * browser and the stock page it first loads. Later posts send that page's form back with some
 * fields changed and an event named. Results are read from element ids, redirect locations and
 * listed messages. The last class calls obtenerexistenciaactual directly on movements it inserts.
 */
using System;
using GeneXus.Application;
using GeneXus.Programs;
using NUnit.Framework;

namespace Tests
{
	/// <summary>
	/// The branch stock page (sucursalexistencias.aspx) through the real host, on a fresh database
	/// with the seed's stock: at Matriz, insoles (10 in, 3 out, minimum 5) and gauze (2 in, minimum
	/// 2), which the pending note 1 holds (the insoles, note 3 too), and cotton (8 in, minimum 3),
	/// which no note holds; at Norte, cotton (4 in).
	/// </summary>
	public class SucursalexistenciasPageTests
	{
		Browser browser;
		Page stock;

		/// <summary>
		/// Each call makes the database new and starts a new browser, so no cookies carry over from
		/// an earlier sign-in. Rows inserted before a second call in the same test are lost.
		/// </summary>
		void SignIn(string user, string password)
		{
			Db.Fresh();
			browser = new Browser(WebHost.Running);
			browser.SignIn(user, password);
			stock = browser.Get("sucursalexistencias.aspx");
		}

		/// <summary>
		/// Gives the texts in the order of the ids. An id the page lacks gives an empty string,
		/// which is how the tests check where a grid ends.
		/// </summary>
		string[] Texts(Page page, params string[] ids) => Array.ConvertAll(ids, page.Text);

		[Test]
		public void TheSeedsBranchListsEachProductWithItsStockAndItsMovements()
		{
			SignIn("ADMIN", "admin123");
			// The insoles show 7, their 10 in less 3 out. The fourth row is empty, so the branch
			// lists just three products.
			Assert.That(Texts(stock, "vGRIDPRODUCTONOMBRE_0001", "vEXISTENCIAACTUAL_0001", "vGRIDPRODUCTONOMBRE_0002", "vEXISTENCIAACTUAL_0002", "vGRIDPRODUCTONOMBRE_0003", "vEXISTENCIAACTUAL_0003", "vGRIDPRODUCTONOMBRE_0004"),
				Is.EqualTo(new[] { "Plantilla", "7", "Gasa", "2", "Algodon", "8", "" }));
			// In a movement id, the last four digits are the product's row and the first four the
			// movement's row. So 00020001 is the insoles' second movement, and 00010003 is the
			// cotton's first.
			Assert.That(Texts(stock, "SUCURSALMOVIMIENTOFECHA_00010001", "SUCURSALMOVIMIENTOTIPO_00010001", "SUCURSALMOVIMIENTOCANTIDAD_00010001", "SUCURSALMOVIMIENTOFECHA_00020001", "SUCURSALMOVIMIENTOTIPO_00020001", "SUCURSALMOVIMIENTOCANTIDAD_00020001", "SUCURSALMOVIMIENTOCANTIDAD_00010003"),
				Is.EqualTo(new[] { "01/03/24 09:00", "Entrada", "10", "02/03/24 12:30", "Salida", "3", "8" }));
		}

		[Test]
		public void TheRequestOfAProductThatAPendingNoteHoldsGoesToTheNotesAndOfAnotherToItsRequest()
		{
			SignIn("ADMIN", "admin123");
			// The insoles are held by notes 1 and 3, and the cell shows note 1. The cotton is held
			// by no note, so its cell offers the request.
			Assert.That(Texts(stock, "vSOLICITARPROD_0001", "vSOLICITARPROD_0003"), Is.EqualTo(new[] { "Nota:         1", "Solicitar producto" }), "the first pending note that holds it");
			Assert.That(browser.Post("sucursalexistencias.aspx", stock, "E'SOLICITARMERCANCIA'.0001").Location, Is.EqualTo("notas.aspx"));
			// The query carries branch 1 (Matriz) and product 131 (the cotton).
			Assert.That(browser.Post("sucursalexistencias.aspx", stock, "E'SOLICITARMERCANCIA'.0003").Location, Is.EqualTo("solicitarexistencia.aspx?1,131"),
				"the request page is not in the program: the link stays as the code writes it");
		}

		[Test]
		public void ARowsImagesActOnThatRowsBranchProductAndType()
		{
			SignIn("ADMIN", "admin123");
			// Row 2 is the gauze, product 122, at branch 1.
			Assert.That(browser.Post("sucursalexistencias.aspx", stock, stock.Event("IMAGE2_0002")).Location, Is.EqualTo("sucursalexistencia.aspx?UPD,1,122"),
				"the gauze's minimum; the page is not in the program");
			Assert.That(browser.Post("sucursalexistencias.aspx", stock, stock.Event("vMATERIAPRIMA_0002")).Location, Does.StartWith("ingresarmateriaprima.aspx?1,122,"),
				"the gauze is raw material");
			Assert.That(browser.Post("sucursalexistencias.aspx", stock, stock.Event("vMATERIAPRIMA_0001")).Messages(),
				Is.EqualTo(new[] { "No puede descontar existencias de productos que no sean materia prima" }), "the insoles are not");
		}

		[Test]
		public void TheStockFilterListsWhatIsAtOrBelowItsMinimumOrAboveIt()
		{
			SignIn("ADMIN", "admin123");
			// Filter value 1 keeps only the gauze, whose 2 in equals its minimum of 2.
			Page low = browser.Post("sucursalexistencias.aspx", stock, "ENTER", "vSINEXISTENCIAMINIMA", "1");
			Assert.That(Texts(low, "vGRIDPRODUCTONOMBRE_0001", "vGRIDPRODUCTONOMBRE_0002"), Is.EqualTo(new[] { "Gasa", "" }));
			// Filter value 2 keeps the insoles (7 over 5) and the cotton (8 over 3).
			Page high = browser.Post("sucursalexistencias.aspx", stock, "ENTER", "vSINEXISTENCIAMINIMA", "2");
			Assert.That(Texts(high, "vGRIDPRODUCTONOMBRE_0001", "vGRIDPRODUCTONOMBRE_0002", "vGRIDPRODUCTONOMBRE_0003"), Is.EqualTo(new[] { "Plantilla", "Algodon", "" }));
		}

		[Test]
		public void OnlyTheAdministratorPicksTheBranch()
		{
			SignIn("ADMIN", "admin123");
			Db.Exec("INSERT INTO Sucursal (SucursalId, SucursalNombre) VALUES (31, 'Norte')");
			Db.Exec("INSERT INTO SucursalExistencia VALUES (31, 131, 1)");
			Db.Exec("INSERT INTO SucursalMovimiento (SucursalId, ProductoId, SucursalMovimientoFecha, SucursalMovimientoCantidad, SucursalMovimientoTipo) VALUES (31, 131, '2024-03-01 09:00:00', 4, 'E')");
			// The page is loaded again so that the posted form comes from a page drawn after Norte
			// exists.
			stock = browser.Get("sucursalexistencias.aspx");
			Page norte = browser.Post("sucursalexistencias.aspx", stock, "ENTER", "vSUCURSALID", "31");
			// Norte's cotton shows 4, the sum of its one movement, not the 1 inserted into
			// SucursalExistencia.
			Assert.That(Texts(norte, "vGRIDSUCURSALNOMBRE_0001", "vGRIDPRODUCTONOMBRE_0001", "vEXISTENCIAACTUAL_0001", "vGRIDPRODUCTONOMBRE_0002"), Is.EqualTo(new[] { "Norte", "Algodon", "4", "" }));

			SignIn("SUCURSAL", "sucursal123");
			Assert.That(stock.Html, Does.Not.Contain("<select name=\"vSUCURSALID\""));
			Assert.That(stock.Text("vSUCURSALID"), Is.EqualTo("Matriz"), "the user's own branch, shown and not offered");
			// The second sign-in made the database new, so Norte is inserted again before its id
			// is posted.
			Db.Exec("INSERT INTO Sucursal (SucursalId, SucursalNombre) VALUES (31, 'Norte')");
			Assert.That(browser.Post("sucursalexistencias.aspx", stock, "ENTER", "vSUCURSALID", "31").Text("vGRIDSUCURSALNOMBRE_0001"), Is.EqualTo("Matriz"), "whatever branch is posted");
		}
	}

	/// <summary>The branch's stock of a product, counted from its movements.</summary>
	public class ObtenerexistenciaactualTests
	{
		[Test]
		public void EntriesAddAndOtherMovementsTakeAwayOfTheProductAtTheBranchOnly()
		{
			Db.Fresh();
			// At branch 5, product 7 has 10 in and 3 out, giving 7. The other rows differ in
			// product or branch and must not be counted.
			Db.Exec("INSERT INTO SucursalMovimiento (SucursalId, ProductoId, SucursalMovimientoFecha, SucursalMovimientoCantidad, SucursalMovimientoTipo) VALUES "
				+ "(5, 7, '2024-01-01 10:00:00', 10, 'E'), (5, 7, '2024-01-02 10:00:00', 3, 'S'), (5, 8, '2024-01-01 10:00:00', 20, 'E'), (6, 7, '2024-01-01 10:00:00', 30, 'E')");
			GxContext context = new GxContext();
			new obtenerexistenciaactual(context).execute(5, 7, out short existencia);
			context.CloseConnections();
			Assert.That(existencia, Is.EqualTo((short)7));
		}
	}
}
