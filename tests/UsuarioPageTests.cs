/*
 * Drives the user page as the seed user. Confirm posts a new user with one branch that carries one
 * profile and one warehouse that carries one warehouse profile. Nested grid fields end in two
 * four-digit row numbers, the inner row first and then the outer row. A second ENTER saves and
 * redirects; the test then counts rows in the four link tables and reopens the page in update
 * mode.
 */
using System.Linq;
using System.Net;
using NUnit.Framework;

namespace Tests
{
	/// <summary>The user page (usuario.aspx) through the real host, signed in as the seed user, on a fresh database.</summary>
	public class UsuarioPageTests : AdminPageTest
	{
		/// <summary>A new user CAJA with the seed's branch and warehouse, each with the profile given: the first Confirm.</summary>
		Page Confirm(string perfil, string almacenPerfil)
		{
			// The INS URL carries an empty id. The key and password are posted as plain values,
			// and the test expects them stored unchanged.
			return browser.Post("usuario.aspx?INS,", browser.Get("usuario.aspx?INS,"), "ENTER",
				"USUARIOID", "CAJA", "USUARIONOMBRE", "Rosa", "USUARIOAPELLIDOPATERNO", "Gil", "USUARIOKEY", "k1", "USUARIOCONTRASENA", "c1",
				"SUCURSALID_0001", "1", "PERFILID_00010001", perfil, "ALMACENID_0001", "1", "ALMACENPERFILID_00010001", almacenPerfil);
		}

		[Test]
		public void InsertModeSavesAUserWithABranchAndAWarehouseEachWithAProfileThatReadBackInUpdateMode()
		{
			Page confirmed = Confirm("1", "1");
			Assert.That(confirmed.Messages(), Is.EqualTo(new[] { "Datos correctos: confirme para guardarlos." }));
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM Usuario WHERE UsuarioId = 'CAJA'"), Is.EqualTo(0), "the first Confirm only checks");

			Assert.That(browser.Post("usuario.aspx?INS,", confirmed, "ENTER").Status, Is.EqualTo(HttpStatusCode.Found), "saved, back to the caller");
			Assert.That(Db.Rows("SELECT UsuarioNombre, UsuarioApellidoPaterno, UsuarioKey, UsuarioContrasena, UsuarioEstatus FROM Usuario WHERE UsuarioId = 'CAJA'").Single(),
				Is.EqualTo(new object[] { "Rosa", "Gil", "k1", "c1", "A" }));
			// Each of the four link tables holds exactly one row for the new user.
			Assert.That(new[] { "UsuarioSucursal", "UsuarioSucursalPerfil", "UsuarioAlmacen", "UsuarioAlmacenAlmacenPerfil" }.Select(t => Db.Scalar("SELECT COUNT(*) FROM " + t + " WHERE UsuarioId = 'CAJA'")),
				Is.EqualTo(new[] { 1, 1, 1, 1 }));

			Page read = browser.Get("usuario.aspx?UPD,CAJA");
			// The names shown are looked up from the seed's branch 1, profile 1 and warehouse 1.
			Assert.That(new[] { read.Text("USUARIOID"), read.Text("SUCURSALNOMBRE_0001"), read.Text("PERFILNOMBRE_00010001"), read.Text("ALMACENNOMBRE_0001"), read.Text("ALMACENPERFILCLAVE_00010001") },
				Is.EqualTo(new[] { "CAJA", "Matriz", "Administrador", "Almacen General", "ADMI" }));
		}

		[Test]
		public void AProfileAddedAloneToAStoredBranchIsSavedInUpdateMode()
		{
			// A profile id goes into the second profile row under stored branch row 1, and nothing
			// else is posted.
			Page confirmed = browser.Post("usuario.aspx?UPD,ADMIN", browser.Get("usuario.aspx?UPD,ADMIN"), "ENTER", "PERFILID_00020001", "21");
			Assert.That(browser.Post("usuario.aspx?UPD,ADMIN", confirmed, "ENTER").Status, Is.EqualTo(HttpStatusCode.Found));
			// Seed profile 1 stays and 21 is added.
			Assert.That(Db.Rows("SELECT PerfilId FROM UsuarioSucursalPerfil WHERE UsuarioId = 'ADMIN' AND SucursalId = 1 ORDER BY 1").Select(r => r[0]), Is.EqualTo(new[] { (short)1, (short)21 }));
		}

		[Test]
		public void AProfileThatDoesNotExistIsRefused()
		{
			// Each missing profile names its own table in the message, and neither attempt stores
			// the user.
			Assert.That(Confirm("99", "1").Messages(), Is.EqualTo(new[] { "No existe 'Perfil'." }));
			Assert.That(Confirm("1", "99").Messages(), Is.EqualTo(new[] { "No existe 'Almacen Perfil'." }));
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM Usuario WHERE UsuarioId = 'CAJA'"), Is.EqualTo(0));
		}
	}
}
