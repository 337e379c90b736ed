/*
 * Calls the generated procedure classes directly, outside the web host, and checks what they did
 * through Db queries on a database reset before each test. Procedures that read the signed-in user
 * get a context from SignedIn, which writes a serialised session object into that context the way
 * sign-in leaves it. The others are built with no context or a bare one. Results come back through
 * out or ref parameters or through executeUdp, and each test follows the signature it calls.
 */
using System;
using System.Linq;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Programs;
using NUnit.Framework;

namespace Tests
{
	/// <summary>The procedures that read and write the database directly, each through its own execute.</summary>
	public class ProcedureTests
	{
		/// <summary>
		/// Every test starts from the seed data, so rows inserted by one test never reach another.
		/// </summary>
		[SetUp]
		public void FreshDatabase() => Db.Fresh();

		/// <summary>A context whose session holds the signed-in user, as the sign-in leaves it.</summary>
		internal static GxContext SignedIn(short perfilId, string perfilClave, short almacenPerfilId = 0, string almacenPerfilClave = "")
		{
			// A new context per call keeps each session separate. Branch 3 and warehouse 7 set
			// here are what recuperausuario hands back.
			GxContext context = new GxContext();
			SdtSDTSesion sesion = new SdtSDTSesion(context)
			{
				gxTpr_Usuarioid = "ADMIN", gxTpr_Perfilid = perfilId, gxTpr_Perfilclave = perfilClave, gxTpr_Sucursalid = 3,
				gxTpr_Almacenid = 7, gxTpr_Almacenperfilid = almacenPerfilId, gxTpr_Almacenperfilclave = almacenPerfilClave
			};
			// The session keeps the user as JSON under SDTSESION, and recuperausuario,
			// validapermisoobjeto and cargamenu all receive a context built here.
			context.GetSession().Set("SDTSESION", sesion.ToJSonString(false));
			return context;
		}

		[Test]
		public void RecuperausuarioReadsTheSession()
		{
			// Every out value is compared, so a field missing from the JSON would show up as its
			// default.
			new recuperausuario(SignedIn(2, "ADMI", 4, "ALMA")).execute(out string usuario, out short perfil, out string clave, out short sucursal, out int almacen, out short almacenPerfil, out string almacenClave);
			Assert.That(new object[] { usuario, perfil, clave, sucursal, almacen, almacenPerfil, almacenClave },
				Is.EqualTo(new object[] { "ADMIN", (short)2, "ADMI", (short)3, 7, (short)4, "ALMA" }));

			// A bare context has no SDTSESION entry, and the procedure then yields empty strings
			// and zeros instead of failing.
			new recuperausuario(new GxContext()).execute(out usuario, out perfil, out clave, out sucursal, out almacen, out almacenPerfil, out almacenClave);
			Assert.That(new object[] { usuario, perfil, sucursal }, Is.EqualTo(new object[] { "", (short)0, (short)0 }), "no one signed in");
		}

		[Test]
		public void GuardaserviciosLinksAndUnlinksAService()
		{
			string mode = "INS";
			// INS creates the appointment-service link with a commission of zero.
			new guardaservicios().execute(10, 2, ref mode);
			Assert.That(Db.Rows("SELECT CitaId, ServicioId, ComisionDelServicio FROM CitaServicios WHERE CitaId = 10").Single(), Is.EqualTo(new object[] { 10, (short)2, 0m }));

			// A context of its own is kept so that Gx_err can be read after the call: inserting
			// the same appointment and service pair again sets it to 1 rather than throwing. Its
			// connections are closed afterwards.
			GxContext context = new GxContext();
			new guardaservicios(context).execute(10, 2, ref mode);
			Assert.That(context.Gx_err, Is.EqualTo(1), "the same service twice");
			context.CloseConnections();

			// mode is passed by ref, so it is set again before each call.
			mode = "DLT";
			new guardaservicios().execute(10, 2, ref mode);
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM CitaServicios WHERE CitaId = 10"), Is.EqualTo(0));
		}

		[Test]
		public void AgregacitaserviciocomisionCopiesTheCommissionOfTheBranchAndType()
		{
			// Service 1 at branch 3 has one commission per podiatrist type, and the procedure must
			// take type B's 20, not type A's 55.5.
			Db.Exec("INSERT INTO ServicioSucursalComision VALUES (1, 3, 'A', 55.5), (1, 3, 'B', 20)");
			Db.Exec("INSERT INTO CitaServicios VALUES (10, 1, 0)");
			short servicio = 1, sucursal = 3; string tipo = "B"; int cita = 10;
			// All four arguments go by ref, and the existing appointment-service row with zero
			// commission is updated in place.
			new agregacitaserviciocomision().execute(ref servicio, ref sucursal, ref tipo, ref cita);
			Assert.That(Db.Scalar("SELECT ComisionDelServicio FROM CitaServicios WHERE CitaId = 10"), Is.EqualTo(20m));
		}

		[Test]
		public void CambiaadominiocitaestatusKeepsKnownCodesOnly()
		{
			// Known status codes pass through unchanged, and unknown ones become the empty string.
			Assert.That(new cambiaadominiocitaestatus().executeUdp("T"), Is.EqualTo("T"));
			Assert.That(new cambiaadominiocitaestatus().executeUdp("X"), Is.EqualTo(""));
		}

		[Test]
		public void TelefonorandomGivesTenDigits()
		{
			new telefonorandom().execute(out string telefono);
			// The pattern is anchored at both ends, so it allows exactly ten digits and nothing
			// else.
			Assert.That(telefono, Does.Match("^[0-9]{10}$"));
		}

		[Test]
		public void ContraseniatemporalJoinsInitialSurnameAndNumber()
		{
			// Expected shape: the first name's initial, the surname with its spaces removed, one
			// to three digits, then sixteen uppercase hex characters. Juan De la Cruz therefore
			// starts with JDelaCruz.
			Assert.That(new contraseniatemporal().executeUdp("Juan", "De la Cruz"), Does.Match(@"^JDelaCruz\d{1,3}[0-9A-F]{16}$"));
		}

		[Test]
		public void GuardausuariosInsertsWithAnEncryptedPasswordAndUpdates()
		{
			// All seven arguments are ref strings, declared as locals so they can be reused across
			// the three calls.
			string mode = "INS", id = "ana", nombre = "Ana", paterno = "Lopez", materno = "Ruiz", psw = "secreto1", estatus = "A";
			new guardausuarios().execute(ref mode, ref id, ref nombre, ref paterno, ref materno, ref psw, ref estatus);
			object[] row = Db.Rows("SELECT UsuarioKey, UsuarioContrasena, UsuarioTemporal, UsuarioNombre FROM Usuario WHERE UsuarioId = 'ana'").Single();
			// The stored password must equal Encrypt64 of the plain text under the row's own
			// UsuarioKey, so the key is read back rather than assumed.
			Assert.That(row[1], Is.EqualTo(Crypto.Encrypt64("secreto1", (string)row[0])));
			Assert.That(row[1], Is.Not.EqualTo("secreto1"));
			// A newly inserted user is flagged temporary.
			Assert.That(row[2], Is.EqualTo(true));

			mode = "UPD"; nombre = "Ana Maria"; estatus = "I";
			new guardausuarios().execute(ref mode, ref id, ref nombre, ref paterno, ref materno, ref psw, ref estatus);
			Assert.That(Db.Rows("SELECT UsuarioNombre, UsuarioEstatus FROM Usuario WHERE UsuarioId = 'ana'").Single(), Is.EqualTo(new object[] { "Ana Maria", "I" }));

			// The name and status set for the update are still in the locals. Only the id changes
			// case and the password changes.
			mode = "INS"; id = "ANA"; psw = "otra";
			new guardausuarios().execute(ref mode, ref id, ref nombre, ref paterno, ref materno, ref psw, ref estatus);
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM Usuario WHERE UPPER(UsuarioId) = 'ANA'"), Is.EqualTo(1), "the same id in other case is not inserted");
		}

		[Test]
		public void ValidapermisoobjetoAllowsThePagesOfTheProfileMenu()
		{
			// Object 5 is stored as a page file name, and object 6 as a bare name.
			Db.Exec("INSERT INTO Objeto (ObjetoId, ObjetoNombre) VALUES (5, 'nota.aspx'), (6, 'gastos')");
			// Object 5 calls the page 'notas', so a profile that reaches object 5 also reaches
			// 'notas'.
			Db.Exec("INSERT INTO ObjetoLlamadas VALUES (5, 1, 'notas')");
			// In these rows the middle value is the profile: profile 2 reaches object 5 and
			// profile 9 reaches object 6.
			Db.Exec("INSERT INTO PerfilMenuObjeto VALUES (1, 2, 5), (1, 9, 6)");
			// NOTA matches nota.aspx, so the lookup ignores case and the .aspx suffix.
			Assert.That(new validapermisoobjeto(SignedIn(2, "ADMI")).executeUdp("NOTA"), Is.True);
			Assert.That(new validapermisoobjeto(SignedIn(2, "ADMI")).executeUdp("notas"), Is.True, "a page that a menu page calls");
			Assert.That(new validapermisoobjeto(SignedIn(2, "ADMI")).executeUdp("gastos"), Is.False, "another profile's page");
			// With branch profile 0, warehouse profile 9 is checked instead.
			Assert.That(new validapermisoobjeto(SignedIn(0, "", 9, "ALMA")).executeUdp("gastos"), Is.True, "the warehouse profile when there is no branch profile");
		}

		[Test]
		public void CargamenuBuildsTheMenuOfTheSessionProfiles()
		{
			// Three menus belong to profiles 2, 9 and 5. The session below holds 2 and 9, so the
			// third menu must not appear.
			Db.Exec("INSERT INTO PerfilMenu VALUES (1, 2, 'Notas'), (2, 9, 'Almacen'), (3, 5, 'Otro')");
			Db.Exec("INSERT INTO Objeto VALUES (5, 'Nota', 'nota.aspx'), (6, 'Existencias', 'almacenexistencias.aspx'), (7, 'Otra', 'otra.aspx')");
			Db.Exec("INSERT INTO PerfilMenuObjeto VALUES (1, 2, 5), (2, 9, 6), (3, 5, 7)");
			GxContext context = SignedIn(2, "ADMI", 9, "ALMA");
			// cargamenu returns nothing; it leaves the menu as JSON in the session under
			// SLIDEMENU, which is read back here.
			new cargamenu(context).execute();
			GeneXus.Utils.GXBaseCollection<SdtSlideDownMenuData_SlideDownMenuDataItem> menu = new GeneXus.Utils.GXBaseCollection<SdtSlideDownMenuData_SlideDownMenuDataItem>();
			menu.FromJSonString(context.GetSession().Get("SLIDEMENU"));
			// Each menu is flattened to title:section=url, so order and content are checked
			// together.
			Assert.That(menu.Select(g => g.gxTpr_Parenttitle + ":" + string.Join(",", g.gxTpr_Sections.Select(p => p.gxTpr_Sectiontitle + "=" + p.gxTpr_Sectionurl))),
				Is.EqualTo(new[] { "Notas:Nota=nota.aspx", "Almacen:Existencias=almacenexistencias.aspx" }));
		}

		[Test]
		public void LimpiabdEmptiesTheOperationalTables()
		{
			Db.Exec("INSERT INTO Sucursal (SucursalId, SucursalNombre) VALUES (2, 'Centro')");
			Db.Exec("INSERT INTO Nota (NotaId, AlmacenId, NotaEstatus) VALUES (1, 1, 1)");
			Db.Exec("INSERT INTO Cita (CitaId) VALUES (1)");
			Db.Exec("INSERT INTO Usuario (UsuarioId) VALUES ('ana')");
			new limpiabd().execute();
			// Summing the three counts checks them all in one assertion; this includes the seed's
			// branch, which is removed as well. The added user survives.
			Assert.That(Db.Scalar("SELECT (SELECT COUNT(*) FROM Sucursal) + (SELECT COUNT(*) FROM Nota) + (SELECT COUNT(*) FROM Cita)"), Is.EqualTo(0));
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM Usuario WHERE UsuarioId = 'ana'"), Is.EqualTo(1));
		}

		[Test]
		public void AgregarhistoriconotaNumbersTheHistoryOfANote()
		{
			// Two history entries for note 4 and one for note 5. Numbering runs per note, so note
			// 4 gets 1 and 2 whatever note 5 holds.
			new agregarhistoriconota().execute(4, 1, 1);
			new agregarhistoriconota().execute(4, 1, 2);
			new agregarhistoriconota().execute(5, 1, 1);
			Assert.That(Db.Rows("SELECT HistoricoId, HistoricoNotaEstatus, HistoricoFecha FROM NotaHistorico WHERE NotaId = 4 ORDER BY HistoricoId"),
				Is.EqualTo(new[] { new object[] { (short)1, (short)1, DateTime.Today }, new object[] { (short)2, (short)2, DateTime.Today } }));
		}

		[Test]
		public void NotaaceptadaRecordsAMovementPerProductLine()
		{
			Db.Exec("INSERT INTO Nota (NotaId, AlmacenId, NotaEstatus) VALUES (4, 1, 5)");
			// Note 5's line for product 8 must produce no movement; only note 4's two lines
			// should.
			Db.Exec("INSERT INTO NotaProducto (NotaId, AlmacenId, ProductoId, NotaProductoCantidad) VALUES (4, 1, 8, 3), (4, 1, 9, 2), (5, 1, 8, 7)");
			int nota = 4, almacen = 1; string tipo = "S";
			// The type S is written on each movement, and the quantities come back as short.
			new notaaceptada().execute(ref nota, ref almacen, ref tipo);
			Assert.That(Db.Rows("SELECT AlmacenId, ProductoId, AlmacenMovimientoTipo, AlmacenMovimientoCantidad FROM AlmacenExistenciaMovimiento WHERE ProductoId IN (8, 9) ORDER BY ProductoId"),
				Is.EqualTo(new[] { new object[] { 1, (short)8, "S", (short)3 }, new object[] { 1, (short)9, "S", (short)2 } }));
		}

		[Test]
		public void SolicitudproductoMakesADraftNoteOrAddsToTheOpenOne()
		{
			// Note 41 at warehouse 1 belongs to branch 2 with status 5. The request for branch 3
			// does not join it but takes the next id, 42, with status 1, today's date and history
			// entry 1.
			Db.Exec("INSERT INTO Nota (NotaId, AlmacenId, SucursalId, NotaEstatus) VALUES (41, 1, 2, 5)");
			int almacen = 1; short producto = 8, sucursal = 3, cantidad = 4;
			new solicitudproducto().execute(ref almacen, ref producto, ref sucursal, ref cantidad);
			Assert.That(Db.Rows("SELECT NotaId, SucursalId, NotaEstatus, NotaFecha FROM Nota WHERE AlmacenId = 1 AND NotaId <> 41").Single(), Is.EqualTo(new object[] { 42, (short)3, (short)1, DateTime.Today }));
			Assert.That(Db.Rows("SELECT HistoricoId, HistoricoNotaEstatus FROM NotaHistorico WHERE NotaId = 42").Single(), Is.EqualTo(new object[] { (short)1, (short)1 }));
			Assert.That(Db.Rows("SELECT ProductoId, NotaProductoCantidad FROM NotaProducto WHERE NotaId = 42").Single(), Is.EqualTo(new object[] { (short)8, (short)4 }));

			// A second product for the same warehouse and branch goes into open draft 42 rather
			// than into a third note.
			producto = 9; cantidad = 6;
			new solicitudproducto().execute(ref almacen, ref producto, ref sucursal, ref cantidad);
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM Nota WHERE AlmacenId = 1"), Is.EqualTo(2), "the open draft takes the product");
			Assert.That(Db.Rows("SELECT ProductoId, NotaProductoCantidad FROM NotaProducto WHERE NotaId = 42 ORDER BY ProductoId"),
				Is.EqualTo(new[] { new object[] { (short)8, (short)4 }, new object[] { (short)9, (short)6 } }));
		}

		[Test]
		public void ObtenerexistenciaactualalmacenSumsEntriesLessIssues()
		{
			Db.Exec("INSERT INTO Producto (ProductoId, ProductoTipo) VALUES (8, 'Material')");
			// Warehouse 1 has an entry of 10, an issue of 3 and a movement of 2 typed X, and
			// warehouse 2's 50 is ignored. The expected 5 is 10 - 3 - 2, so the X row counts as an
			// issue, and the next assert shows it stored as S.
			Db.Exec("INSERT INTO AlmacenExistenciaMovimiento VALUES (1, 8, '2024-01-02 10:00:00', 10, 'E'), (1, 8, '2024-01-03 10:00:00', 3, 'S'), " +
				"(1, 8, '2024-01-04 10:00:00', 2, 'X'), (2, 8, '2024-01-04 10:00:00', 50, 'E')");
			Assert.That(new obtenerexistenciaactualalmacen().executeUdp(1, 8), Is.EqualTo(5));
			Assert.That(Db.Scalar("SELECT AlmacenMovimientoTipo FROM AlmacenExistenciaMovimiento WHERE AlmacenMovimientoCantidad = 2"), Is.EqualTo("S"), "every issue is marked S");
		}

		[Test]
		public void ProductoennotapendienteRefusesAProductOnAPendingNote()
		{
			// Note 4 (branch 3, status 4) and note 6 (branch 3, status 5) both hold product 8, and
			// note 5 (status 11) holds product 9.
			Db.Exec("INSERT INTO Nota (NotaId, AlmacenId, SucursalId, NotaEstatus) VALUES (4, 1, 3, 4), (5, 1, 2, 11), (6, 1, 3, 5)");
			Db.Exec("INSERT INTO NotaProducto (NotaId, AlmacenId, ProductoId) VALUES (4, 1, 8), (5, 1, 9), (6, 1, 8)");
			// Returns whether the product may be requested and, when it may not, the note that
			// holds it.
			new productoennotapendiente().execute(8, 3, out bool puede, out int nota);
			Assert.That(new object[] { puede, nota }, Is.EqualTo(new object[] { false, 4 }), "a later note in status 5 does not free it");
			new productoennotapendiente().execute(9, 0, out puede, out nota);
			Assert.That(puede, Is.True, "a paid note does not hold the product back");
			new productoennotapendiente().execute(8, 2, out puede, out nota);
			Assert.That(puede, Is.True, "another branch's note");
		}
	}
}
