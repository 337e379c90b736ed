/*
 * Exercises the material issue page. Confirm fills the header, two raw material lines and one
 * payment line, then presses ENTER once, which only validates. The tests then post again to save,
 * or check the refusal when the second line names a material that does not exist. After a save,
 * the FIRST action reloads the stored record so its derived fields can be compared.
 */
using System.Linq;
using NUnit.Framework;

namespace Tests
{
	/// <summary>The page of material issued to a branch (salidamaterial.aspx) through the real host, signed in as the seed user, on a fresh database.</summary>
	public class SalidamaterialPageTests : AdminPageTest
	{
		/// <summary>A new issue to the seed's branch of 4 gauzes (5 each) and 2 of the second raw material, with a payment of 15: the first Confirm.</summary>
		Page Confirm(string materiaPrima)
		{
			// Only the second material id varies, so the same form serves both the valid case and
			// the missing-material case.
			return browser.Post("salidamaterial.aspx", browser.Get("salidamaterial.aspx"), "ENTER", "SUCURSALID", "1",
				"MATERIAPRIMAID_0001", "1", "MATERIAPRIMACANTIDAD_0001", "4", "MATERIAPRIMAID_0002", materiaPrima, "MATERIAPRIMACANTIDAD_0002", "2",
				"SALIDAMATERIALABONOSID_0001", "1", "SALIDAMATERIALABONOSFECHA_0001", "03/01/24", "PODOLOGOID_0001", "10", "SALIDAMATERIALABONOSCANTIDAD_0001", "15");
		}

		[Test]
		public void InsertModeSavesAnIssueThatReadsBackWithItsTotalAndRemainder()
		{
			Page confirmed = Confirm("2");
			Assert.That(confirmed.Messages(), Is.EqualTo(new[] { "Datos correctos: confirme para guardarlos." }));
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM SalidaMaterial"), Is.EqualTo(0), "the first Confirm only checks");

			Page saved = browser.Post("salidamaterial.aspx", confirmed, "ENTER");
			Assert.That(saved.Messages(), Is.EqualTo(new[] { "Datos agregados." }));
			// Lines of 4 × 5 = 20 and 24 make the total 44, and the payment of 15 leaves 29.
			Assert.That(Db.Rows("SELECT SalidaMaterialId, SucursalId, SalidaMaterialTotal, SalidaMaterialResta FROM SalidaMaterial").Single(), Is.EqualTo(new object[] { 1, (short)1, (short)44, (short)29 }));
			Assert.That(Db.Rows("SELECT MateriaPrimaId, MateriaPrimaCantidad, SalidaMaterialSubTotal FROM SalidaMaterialSalidaMateriaPrima ORDER BY 1").Select(r => string.Join(" ", r)),
				Is.EqualTo(new[] { "1 4 20", "2 2 24" }));

			// FIRST moves to the first stored record, which after a single save is issue 1.
			Page read = browser.Post("salidamaterial.aspx", saved, "FIRST");
			Assert.That(read.Fields().Single(f => f.Key == "SALIDAMATERIALID").Value, Is.EqualTo("1"));
			Assert.That(new[] { read.Text("MATERIAPRIMANOMBRE_0002"), read.Text("PODOLOGONOMBRE_0001"), read.Text("SALIDAMATERIALTOTAL"), read.Text("SALIDAMATERIALRESTA") },
				Is.EqualTo(new[] { "Alcohol", "Laura Mendez", "44", "29" }));
		}

		[Test]
		public void ARawMaterialThatDoesNotExistIsRefused()
		{
			Page refused = Confirm("9");
			Assert.That(refused.Messages(), Is.EqualTo(new[] { "No existe 'Materia Prima'." }));
			// IsConfirmed set to 1 posts straight to the save, and the refusal appears there too.
			Assert.That(browser.Post("salidamaterial.aspx", refused, "ENTER", "IsConfirmed", "1").Messages(), Does.Contain("No existe 'Materia Prima'."), "the save checks it too");
			Assert.That(Db.Scalar("SELECT COUNT(*) FROM SalidaMaterial"), Is.EqualTo(0), "the issue is rolled back with its lines");
		}
	}
}
