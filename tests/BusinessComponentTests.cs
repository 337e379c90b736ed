/*
 * Drives each business component through its SDT as the program does. A test sets the fields, adds
 * lines to the level collections, calls Save and checks Success, then calls Commit. Afterwards it
 * either loads the SDT again to check the values derived from other rows, or reads the tables
 * directly through Db. SetUp gives each test a fresh database holding branches 3 (Centro) and 4
 * (Norte), plus a new context whose connections TearDown closes. Refusals are checked by the exact
 * message text and by the rows left in the tables.
 */
using System;
using System.Linq;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using NUnit.Framework;

namespace Tests
{
	/// <summary>The business components, each driven through its SDT as the program drives it, then committed.</summary>
	public class BusinessComponentTests
	{
		/// <summary>
		/// One context per test, shared by every SDT the test makes, so messages and pending
		/// changes never carry over from another test.
		/// </summary>
		GxContext context;

		[SetUp]
		public void FreshDatabase()
		{
			// Branches 3 and 4 are what the budgets, days off, users and notes below refer to; any
			// other branch id counts as unknown.
			Db.Fresh();
			Db.Exec("INSERT INTO Sucursal (SucursalId, SucursalNombre, SucursalDireccion) VALUES (3, 'Centro', 'Juarez 1'), (4, 'Norte', 'Hidalgo 9')");
			context = new GxContext();
		}

		[TearDown]
		public void Close() => context.CloseConnections();

		/// <summary>
		/// Every Save that a test checks in the tables is followed by this before Db reads them.
		/// </summary>
		void Commit() => context.CommitDataStores("test", null);

		/// <summary>
		/// The descriptions of the SDT's messages, used both as the failure text of the Success
		/// asserts and for comparing with the exact refusal texts.
		/// </summary>
		static string[] Messages(GxSilentTrnSdt sdt) => sdt.GetMessages().Select(m => m.gxTpr_Description).ToArray();

		[Test]
		public void GastosKeepsABudgetWithItsExpenses()
		{
			Db.Exec("INSERT INTO Gasto (GastoId, GastoNombre) VALUES (2, 'Renta')");
			// Branch 3 with month key 52024 and a budget of 1000; Load later takes the same two
			// key values.
			SdtGastos gastos = new SdtGastos(context) { gxTpr_Sucursalid = 3, gxTpr_Gastosmesanio = 52024, gxTpr_Gastosmespresupuesto = 1000 };
			gastos.gxTpr_Movimientos.Add(new SdtGastos_Movimientos(context) { gxTpr_Gastosmovimientosid = 1, gxTpr_Gastoid = 2, gxTpr_Gastosmovimientosmonto = 300, gxTpr_Gastosmovimientosdetalle = "Local" }, 0);
			gastos.Save();
			Assert.That(gastos.Success(), Is.True, string.Join("; ", Messages(gastos)));
			Commit();

			SdtGastos loaded = new SdtGastos(context);
			loaded.Load(3, 52024);
			// Values derived on Load: with one movement of 300, the total is 300 and the remainder
			// 1000 - 300 = 700. The branch and expense names come from their own rows, and Item is
			// one-based.
			Assert.That(new object[] { loaded.gxTpr_Sucursalnombre.Trim(), loaded.gxTpr_Gastostotal, loaded.gxTpr_Gastosrestante, loaded.gxTpr_Movimientos.Count, loaded.gxTpr_Movimientos.Item(1).gxTpr_Gastonombre.Trim() },
				Is.EqualTo(new object[] { "Centro", 300m, 700m, 1, "Renta" }));

			loaded.gxTpr_Gastosmespresupuesto = 1200;
			loaded.gxTpr_Movimientos.Item(1).gxTpr_Gastosmovimientosmonto = 450;
			loaded.gxTpr_Movimientos.Add(new SdtGastos_Movimientos(context) { gxTpr_Gastosmovimientosid = 2, gxTpr_Gastoid = 2, gxTpr_Gastosmovimientosmonto = 100 }, 0);
			loaded.Save();
			Assert.That(loaded.Success(), Is.True, string.Join("; ", Messages(loaded)));
			Commit();
			// Budget 1200 with movements 450 + 100: total 550, remainder 1200 - 550 = 650.
			Assert.That(new object[] { loaded.gxTpr_Gastostotal, loaded.gxTpr_Gastosrestante }, Is.EqualTo(new object[] { 550m, 650m }), "the new movement counts");
			// Both movements join to the one budget row, so each carries its new value 1200.
			Assert.That(Db.Rows("SELECT GastosMesPresupuesto, GastosMovimientosMonto FROM Gastos JOIN GastosMovimientos USING (SucursalId, GastosMesAnio) WHERE SucursalId = 3 ORDER BY GastosMovimientosId"),
				Is.EqualTo(new[] { new object[] { 1200m, 450m }, new object[] { 1200m, 100m } }));

			// Deleting the budget must take its movements with it: the two counts together give 0.
			loaded.Delete();
			Commit();
			Assert.That(loaded.Success(), Is.True, string.Join("; ", Messages(loaded)));
			Assert.That(Db.Scalar("SELECT (SELECT COUNT(*) FROM Gastos WHERE SucursalId = 3) + (SELECT COUNT(*) FROM GastosMovimientos WHERE SucursalId = 3)"), Is.EqualTo(0));
		}

		[Test]
		public void GastosRefusesABudgetOfAnUnknownBranch()
		{
			// Branch 9 is not inserted by SetUp, so Save is refused and no budget row is written,
			// even after the Commit.
			SdtGastos gastos = new SdtGastos(context) { gxTpr_Sucursalid = 9, gxTpr_Gastosmesanio = 52024, gxTpr_Gastosmespresupuesto = 1000 };
			gastos.Save();
			Commit();
			Assert.That(gastos.Success(), Is.False);
			Assert.That(Messages(gastos), Is.EqualTo(new[] { "No existe 'Sucursal'." }));
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM Gastos WHERE SucursalId = 9"), Is.EqualTo(0));
		}

		[Test]
		public void ActualizapresupuestosSetsTheBudgetOfOneBranchOrOfEvery()
		{
			// Branch 3 already has 500 for this month. A branch id of 0 sets the budget of every
			// branch to 800, including branch 1 that the fresh database holds.
			Db.Exec("INSERT INTO Gastos VALUES (3, 52024, 500)");
			short sucursal = 0; int mes = 52024; decimal presupuesto = 800;
			new actualizapresupuestos().execute(ref sucursal, ref mes, ref presupuesto);
			Assert.That(Db.Rows("SELECT SucursalId, GastosMesPresupuesto FROM Gastos WHERE GastosMesAnio = 52024 ORDER BY SucursalId"),
				Is.EqualTo(new[] { new object[] { (short)1, 800m }, new object[] { (short)3, 800m }, new object[] { (short)4, 800m } }), "every branch, the seed's too");

			// With branch 4 only that row changes to 650; branches 1 and 3 keep 800.
			sucursal = 4; presupuesto = 650;
			new actualizapresupuestos().execute(ref sucursal, ref mes, ref presupuesto);
			Assert.That(Db.Rows("SELECT GastosMesPresupuesto FROM Gastos WHERE GastosMesAnio = 52024 ORDER BY SucursalId").Select(r => r[0]), Is.EqualTo(new object[] { 800m, 800m, 650m }), "one branch");
		}

		[Test]
		public void AsuetoKeepsADayOffWithItsPodiatrists()
		{
			Db.Exec("INSERT INTO Podologo (PodologoId, PodologoNombre) VALUES (5, 'Luis'), (6, 'Eva')");
			// No id is set here: the day off is for branch 3 with podiatrist 5, while podiatrist 6
			// is added on the update.
			SdtAsueto asueto = new SdtAsueto(context) { gxTpr_Asuetofechainicio = new DateTime(2024, 12, 24), gxTpr_Asuetofechafin = new DateTime(2024, 12, 25), gxTpr_Asuetomotivo = "Navidad", gxTpr_Sucursalid = 3 };
			asueto.gxTpr_Podologo.Add(new SdtAsueto_Podologo(context) { gxTpr_Podologoid = 5 }, 0);
			asueto.Save();
			Assert.That(asueto.Success(), Is.True, string.Join("; ", Messages(asueto)));
			Commit();
			// The id is read back from the SDT after Save and Commit, and the Load below uses it.
			short id = asueto.gxTpr_Asuetoid;
			Assert.That(id, Is.GreaterThan(0), "the database gives the id");

			SdtAsueto loaded = new SdtAsueto(context);
			loaded.Load(id);
			// Load fills the branch name through branch 3 and the podiatrist's name through the
			// single line.
			Assert.That(new object[] { loaded.gxTpr_Asuetomotivo.Trim(), loaded.gxTpr_Asuetofechafin, loaded.gxTpr_Sucursalnombre.Trim(), loaded.gxTpr_Podologo.Single().gxTpr_Podologonombre.Trim() },
				Is.EqualTo(new object[] { "Navidad", new DateTime(2024, 12, 25), "Centro", "Luis" }));
			// Load(99) finds nothing. The found id is then put into that same SDT, and a message
			// is added to the context's own list before the transaction's Load is called through
			// getTransaction.
			SdtAsueto missed = new SdtAsueto(context);
			missed.Load(99);
			missed.gxTpr_Asuetoid = id;
			context.GX_msglist.addItem("Del llamador");
			((asueto_bc)missed.getTransaction()).Load();
			// Expected: the record is loaded, the SDT's messages are empty (the miss of id 99 is
			// gone), and the caller's message is still in the context.
			Assert.That(new object[] { missed.gxTpr_Asuetomotivo.Trim(), Messages(missed).Length, context.GX_msglist.Items.Any(m => m.Text == "Del llamador") }, Is.EqualTo(new object[] { "Navidad", 0, true }),
				"the component's own Load of the id that it holds drops the earlier miss and keeps the caller's messages");

			loaded.gxTpr_Asuetomotivo = "Nochebuena";
			loaded.gxTpr_Podologo.Add(new SdtAsueto_Podologo(context) { gxTpr_Podologoid = 6 }, 0);
			loaded.Save();
			Assert.That(loaded.Success(), Is.True, string.Join("; ", Messages(loaded)));
			Commit();
			// Both lines join to the one header, so each shows the new motive; the motive is
			// trimmed and followed by the podiatrist id.
			Assert.That(Db.Rows("SELECT AsuetoMotivo, PodologoId FROM Asueto JOIN AsuetoPodologo USING (AsuetoId) ORDER BY PodologoId").Select(r => r[0].ToString().Trim() + r[1]),
				Is.EqualTo(new[] { "Nochebuena5", "Nochebuena6" }));

			loaded.Delete();
			Commit();
			// Deleting the day off must also remove its podiatrist lines.
			Assert.That(Db.Scalar("SELECT (SELECT COUNT(*) FROM Asueto) + (SELECT COUNT(*) FROM AsuetoPodologo)"), Is.EqualTo(0));
		}

		[Test]
		public void AsuetoRefusesAnUnknownPodiatrist()
		{
			SdtAsueto asueto = new SdtAsueto(context) { gxTpr_Asuetomotivo = "Puente", gxTpr_Sucursalid = 3 };
			// Podiatrist 8 was never inserted, so the only message is the missing-reference one.
			asueto.gxTpr_Podologo.Add(new SdtAsueto_Podologo(context) { gxTpr_Podologoid = 8 }, 0);
			asueto.Save();
			Assert.That(Messages(asueto), Is.EqualTo(new[] { "No existe 'Podologo'." }));
		}

		/// <summary>
		/// Saves and commits user "ana" in branches 3 and 4, each with profile 2, and returns the
		/// SDT for the caller to change or delete.
		/// </summary>
		SdtUsuario NewUser()
		{
			Db.Exec("INSERT INTO Perfil (PerfilId, PerfilNombre, PerfilClave) VALUES (2, 'Administrador', 'ADMI')");
			SdtUsuario usuario = new SdtUsuario(context) { gxTpr_Usuarioid = "ana", gxTpr_Usuarionombre = "Ana", gxTpr_Usuarioestatus = "A", gxTpr_Usuariotemporal = true };
			foreach (short id in new short[] { 3, 4 })
			{
				SdtUsuario_Sucursal sucursal = new SdtUsuario_Sucursal(context) { gxTpr_Sucursalid = id };
				sucursal.gxTpr_Perfil.Add(new SdtUsuario_Sucursal_Perfil(context) { gxTpr_Perfilid = 2 }, 0);
				usuario.gxTpr_Sucursal.Add(sucursal, 0);
			}
			usuario.Save();
			Assert.That(usuario.Success(), Is.True, string.Join("; ", Messages(usuario)));
			Commit();
			return usuario;
		}

		[Test]
		public void UsuarioKeepsAUserWithItsBranchesAndProfiles()
		{
			NewUser();
			// One branch row per branch, each with its one profile row, ordered by branch.
			Assert.That(Db.Rows("SELECT s.SucursalId, p.PerfilId FROM UsuarioSucursal s JOIN UsuarioSucursalPerfil p USING (UsuarioId, SucursalId) WHERE UsuarioId = 'ana' ORDER BY 1"),
				Is.EqualTo(new[] { new object[] { (short)3, (short)2 }, new object[] { (short)4, (short)2 } }), "every branch with its profile");
			SdtUsuario loaded = new SdtUsuario(context);
			loaded.Load("ana");
			Assert.That(new object[] { loaded.gxTpr_Usuarionombre.Trim(), loaded.gxTpr_Usuariotemporal, loaded.gxTpr_Sucursal.Item(1).gxTpr_Sucursalnombre.Trim(), loaded.gxTpr_Sucursal.Item(1).gxTpr_Perfil.Item(1).gxTpr_Perfilnombre.Trim() },
				Is.EqualTo(new object[] { "Ana", true, "Centro", "Administrador" }));

			loaded.gxTpr_Usuarionombre = "Ana Maria";
			// Removing both branches by their key and saving must delete the branch rows and their
			// profile rows, while the name change is written.
			loaded.gxTpr_Sucursal.RemoveByKey(new object[] { (short)3 });
			loaded.gxTpr_Sucursal.RemoveByKey(new object[] { (short)4 });
			loaded.Save();
			Assert.That(loaded.Success(), Is.True, string.Join("; ", Messages(loaded)));
			Commit();
			Assert.That(Db.Scalar("SELECT UsuarioNombre FROM Usuario WHERE UsuarioId = 'ana'"), Is.EqualTo("Ana Maria"));
			Assert.That(Db.Scalar("SELECT (SELECT COUNT(*) FROM UsuarioSucursal WHERE UsuarioId = 'ana') + (SELECT COUNT(*) FROM UsuarioSucursalPerfil WHERE UsuarioId = 'ana')"), Is.EqualTo(0));

			loaded.Delete();
			Commit();
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM Usuario WHERE UsuarioId = 'ana'"), Is.EqualTo(0));
		}

		[Test]
		public void UsuarioIsNotDeletedWhileItHasBranches()
		{
			SdtUsuario usuario = NewUser();
			// Deleting a user that still has branches is refused; the message names the level
			// table, and the user row is still there after the Commit.
			usuario.Delete();
			Commit();
			Assert.That(Messages(usuario), Is.EqualTo(new[] { "No se puede eliminar: hay registros de UsuarioSucursal que lo usan." }));
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM Usuario WHERE UsuarioId = 'ana'"), Is.EqualTo(1));
		}

		SdtNota NewNote(short producto)
		{
			Db.Exec("INSERT OR REPLACE INTO Almacen VALUES (1, 'General')");
			// Warehouse 1 serves branch 3 and stocks only product 8, so a note line with product 9
			// has no stock row to refer to.
			Db.Exec("INSERT INTO AlmacenSucursal VALUES (1, 3)");
			Db.Exec("INSERT INTO Producto (ProductoId, ProductoNombre, ProductoCostoSucursal) VALUES (8, 'Plantilla', 12.5), (9, 'Crema', 30)");
			Db.Exec("INSERT INTO AlmacenExistencia (AlmacenId, ProductoId) VALUES (1, 8)");
			SdtNota nota = new SdtNota(context) { gxTpr_Notaid = 1, gxTpr_Almacenid = 1, gxTpr_Sucursalid = 3, gxTpr_Notaestatus = 1, gxTpr_Notafecha = new DateTime(2024, 3, 1) };
			// 4 units at 12.5 make the note's total 50.
			nota.gxTpr_Producto.Add(new SdtNota_Producto(context) { gxTpr_Productoid = producto, gxTpr_Notaproductocantidad = 4, gxTpr_Notaproductocostosucursal = 12.5m }, 0);
			nota.Save();
			return nota;
		}

		[Test]
		public void NotaKeepsANoteWithItsProductsAndPayments()
		{
			SdtNota nota = NewNote(8);
			Assert.That(nota.Success(), Is.True, string.Join("; ", Messages(nota)));
			Commit();

			SdtNota loaded = new SdtNota(context);
			loaded.Load(1, 1);
			// With no payments yet, the remainder equals the total (50) and the note is not paid.
			Assert.That(new object[] { loaded.gxTpr_Almacennombre.Trim(), loaded.gxTpr_Notatotal, loaded.gxTpr_Notaresta, loaded.gxTpr_Notapagado, loaded.gxTpr_Producto.Item(1).gxTpr_Productonombre.Trim() },
				Is.EqualTo(new object[] { "General", 50m, 50m, false, "Plantilla" }));

			loaded.gxTpr_Abonos.Add(new SdtNota_Abonos(context) { gxTpr_Notaabonosid = 1, gxTpr_Notaabonoscantidad = 50, gxTpr_Notalabonosfecha = new DateTime(2024, 3, 2) }, 0);
			loaded.Save();
			Assert.That(loaded.Success(), Is.True, string.Join("; ", Messages(loaded)));
			Commit();
			// A payment of 50 brings the payments total to 50 and the remainder to 0, which marks
			// the note as paid.
			Assert.That(new object[] { loaded.gxTpr_Notatotalabonos, loaded.gxTpr_Notaresta, loaded.gxTpr_Notapagado }, Is.EqualTo(new object[] { 50m, 0m, true }));
			Assert.That(Db.Scalar("SELECT NotaAbonosCantidad FROM NotaAbonos WHERE AlmacenId = 1"), Is.EqualTo(50m));

			loaded.Delete();
			Commit();
			// Deleting the note must remove its products and payments too: the three counts
			// together give 0.
			Assert.That(Db.Scalar("SELECT (SELECT COUNT(*) FROM Nota WHERE AlmacenId = 1) + (SELECT COUNT(*) FROM NotaProducto WHERE AlmacenId = 1) + (SELECT COUNT(*) FROM NotaAbonos WHERE AlmacenId = 1)"), Is.EqualTo(0));
		}

		[Test]
		public void NotaRefusesAProductThatTheWarehouseDoesNotStock()
		{
			// NewNote does not commit, so only Success and the message are checked for the refused
			// product 9.
			SdtNota nota = NewNote(9);
			Assert.That(nota.Success(), Is.False);
			Assert.That(Messages(nota), Is.EqualTo(new[] { "No existe 'Almacen Existencia'." }));
		}
	}
}
