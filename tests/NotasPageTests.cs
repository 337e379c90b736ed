/*
 * Drives the order notes board through a running host. Each test reseeds, signs in (as the branch
 * user unless it signs in again) and fetches the board, then posts the search event with status
 * and date filters. Assertions read cells by control id: the suffix is the note's row, and for the
 * nested product, payment and history grids it is the inner row followed by the note's row.
 */
using System;
using System.Linq;
using System.Net;
using NUnit.Framework;

namespace Tests
{
	/// <summary>
	/// The order notes board (notas.aspx) through the real host, signed in as the seed's branch user
	/// (profile SUC), on a fresh database with the seed's notes: 1 and 3, drafts of March and April
	/// 2024, and 2, entered in March, all of warehouse 21.
	/// </summary>
	public class NotasPageTests
	{
		/// <summary>
		/// Both are replaced by SignIn, so a test that signs in again works on a new database and
		/// board.
		/// </summary>
		Browser browser;
		Page board;

		[SetUp]
		public void SignedInAsTheBranch() => SignIn("SUCURSAL", "sucursal123");

		void SignIn(string user, string password)
		{
			// Reseeding here rather than in a separate setup means a second sign-in within a test
			// also discards earlier changes.
			Db.Fresh();
			browser = new Browser(WebHost.Running);
			browser.SignIn(user, password);
			board = browser.Get("notas.aspx");
		}

		Page Search(string estatus, string inicio, string fin)
		{
			// Every search posts on the board as first fetched, not on an earlier result.
			return browser.Post("notas.aspx", board, "'BUSCAR'", "vFILTRONOTAESTATUS", estatus, "vFECHAINICIO", inicio, "vFECHAFIN", fin);
		}

		[Test]
		public void TheDraftsOfMarchAreListedWithTheirProductsPaymentsAndHistory()
		{
			Page found = Search("1", "01/03/24", "31/03/24");
			// An empty NOTAID_0002 means the grid drew a single note.
			Assert.That(new[] { found.Text("NOTAID_0001"), found.Text("NOTAESTATUS_0001"), found.Text("NOTAID_0002") }, Is.EqualTo(new[] { "1", "Borrador", "" }), "only note 1 is a March draft");
			Assert.That(new[] { found.Text("PRODUCTONOMBRE_00010001"), found.Text("PRODUCTONOMBRE_00020001"), found.Text("NOTAABONOSCANTIDAD_00010001"), found.Text("HISTORICONOTAESTATUS_00010001") },
				Is.EqualTo(new[] { "Plantilla", "Gasa", "$      100,00", "Borrador" }));
			// Worked totals: 300 to the public plus 100 of raw material make the 400 total, and
			// the 100 paid leaves 300 remaining.
			Assert.That(new[] { found.Text("vTOTALPUBLICO_0001"), found.Text("vTOTALMATERIAPRIMA_0001"), found.Text("NOTATOTAL_0001"), found.Text("NOTARESTA_0001") },
				Is.EqualTo(new[] { "$      300,00", "$      100,00", "$      400,00", "$      300,00" }));
			Db.Exec("INSERT INTO Sucursal (SucursalId, SucursalNombre) VALUES (2, 'Norte')");
			Db.Exec("INSERT INTO Nota (NotaId, AlmacenId, NotaEstatus, NotaPagado, SucursalId, NotaFecha) VALUES (4, 21, 1, 0, 2, '2024-03-06')");
			// Note 4 is a March draft of branch 2, yet posting branch 2 still lists only note 1 of
			// the user's branch.
			Page other = browser.Post("notas.aspx", board, "'BUSCAR'", "vFILTRONOTAESTATUS", "1", "vFECHAINICIO", "01/03/24", "vFECHAFIN", "31/03/24", "vFILTROSUCURSALID", "2");
			Assert.That(new[] { other.Text("NOTAID_0001"), other.Text("NOTAID_0002") }, Is.EqualTo(new[] { "1", "" }), "the branch's own notes, whatever branch is posted");
		}

		[Test]
		public void ADraftsStatusActionAsksToConfirmTheNewStatus()
		{
			Page found = Search("1", "01/03/24", "31/03/24");
			Assert.That(found.Html, Does.Contain("value=\"EINGRESADA.CLICK.0001\" title=\"Ingresada\">"), "drawn enabled");
			// The action redirects with the note, warehouse, branch and new status at the end of
			// the address instead of changing the status itself.
			Assert.That(browser.Post("notas.aspx", found, "EINGRESADA.CLICK.0001").Location, Does.EndWith(",1,21,1,2"),
				"confirmacionnota.aspx, which the code does not hold, for note 1 of warehouse 21 and branch 1, to status 2");
		}

		[Test]
		public void RemovingAProductSavesTheNoteWithoutIt()
		{
			Page found = Search("1", "01/03/24", "31/03/24");
			Assert.That(found.Text("PRODUCTONOMBRE_00020001"), Is.EqualTo("Gasa"));
			// The second product of note 1 is removed. The note keeps only product 121, and its
			// total falls from 400 to 300.
			Page after = browser.Post("notas.aspx", found, "EVELIMINARPRODUCTO.CLICK.00020001");
			Assert.That(Db.Rows("SELECT ProductoId FROM NotaProducto WHERE NotaId = 1 AND AlmacenId = 21").Select(r => r[0]), Is.EqualTo(new object[] { (short)121 }));
			Assert.That(new[] { after.Text("PRODUCTONOMBRE_00010001"), after.Text("PRODUCTONOMBRE_00020001"), after.Text("NOTATOTAL_0001") }, Is.EqualTo(new[] { "Plantilla", "", "$      300,00" }),
				"the list is drawn again with the note as saved");
		}

		[Test]
		public void AFilterThatMatchesNothingShowsAnEmptyListAndNoFilterAtAllIsRefused()
		{
			SignIn("ADMIN", "admin123");
			// Status 11 matches no note, which draws an empty table with no message.
			Page nothing = browser.Post("notas.aspx", board, "'BUSCAR'", "vFILTRONOTAESTATUS", "11");
			Assert.That(nothing.Html, Does.Contain("<table id=\"GRID1\" class=\"WorkWith\"></table>"));
			Assert.That(nothing.Messages(), Is.Empty);

			// A search with no filter at all is refused with a message and leaves the grid empty.
			Page refused = browser.Post("notas.aspx", board, "'BUSCAR'");
			Assert.That(refused.Messages(), Is.EqualTo(new[] { "Ingrese por lo menos un criterio de búsqueda" }));
			Assert.That(refused.Html, Does.Contain("<table id=\"GRID1\" class=\"WorkWith\"></table>"));
		}
	}
}
