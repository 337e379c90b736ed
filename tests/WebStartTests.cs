/*
 * Checks the way in through the real host: signing in, the menu that signing in unlocks, and the
 * page that turns a user away when the profile lacks a page. Each test starts on a fresh database
 * and uses its own browser. Because the browser does not follow redirects, each test reads where
 * the server sends the user from the Location header.
 */
using System.Net;
using GeneXus.Programs;
using NUnit.Framework;

namespace Tests
{
	/// <summary>The way in, through the real host: the sign-in, the menu of the profile and the page that turns a user away.</summary>
	public class WebStartTests
	{
		[SetUp]
		public void FreshDatabase() => Db.Fresh();

		[Test]
		public void TheSeedUserSignsInToTheMenuAndAWrongPasswordIsRefused()
		{
			// This browser has not signed in yet.
			Browser browser = new Browser(WebHost.Running);
			Assert.That(browser.SignIn("ADMIN", "otra").Messages(), Is.EqualTo(new[] { "Usuario o contraseña incorrectos." }));
			Assert.That(browser.Get("rwdmasterpage.aspx").Html, Does.Not.Contain("nota.aspx"), "no menu without signing in");

			// A successful sign-in answers with a redirect, and its Location names the menu page.
			Page signedIn = browser.SignIn("ADMIN", "admin123");
			Assert.That(signedIn.Location, Is.EqualTo("rwdmasterpage.aspx"));
			Assert.That(browser.Get(signedIn.Location).Html, Does.Contain("<a href=\"nota.aspx\">Nota</a>"));
		}

		[Test]
		public void APageThatTheProfileLacksSendsTheUserToNotAuthorized()
		{
			// The arguments are passed by ref, so they must be variables. INS creates the user.
			string mode = "INS", id = "ana", nombre = "Ana", paterno = "Lopez", materno = "Ruiz", psw = "secreto1", estatus = "A";
			new guardausuarios().execute(ref mode, ref id, ref nombre, ref paterno, ref materno, ref psw, ref estatus);
			// Signing in succeeds for the new user, but the attempt on nota.aspx below is sent to
			// notauthorized.aspx.
			Db.Exec("INSERT INTO Perfil VALUES (2, 'Almacenista', 'ALMA')");
			Db.Exec("INSERT INTO UsuarioSucursalPerfil VALUES ('ana', 1, 2)");
			Browser browser = new Browser(WebHost.Running);
			Assert.That(browser.SignIn("ana", "secreto1").Location, Is.EqualTo("rwdmasterpage.aspx"), "signed in as guardausuarios stored the password");

			Page nota = browser.Get("nota.aspx?INS,0,0");
			// The refused page's name is passed to the not-authorized page as its query.
			Assert.That(nota.Location, Is.EqualTo("notauthorized.aspx?Nota"));
			Assert.That(browser.Get(nota.Location).Text("TEXTBLOCK"), Is.EqualTo("No tiene autorización para entrar a Nota."));
		}
	}
}
