using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using NUnit.Framework;

namespace Tests
{
	/// <summary>
	/// Every cursor of every data-store helper in the build runs on the schema with values of its
	/// parameters' types, through the provider that the helper's owner (the program that uses it)
	/// makes in its initialize(), so that a missing table or column, or SQL that SQLite can't take,
	/// fails; and so does a getResults that doesn't fit the buffers that the owner binds (a column
	/// more, a value of another type, a cursor with no buffers), on each row that comes back and
	/// on a row of nulls, as each cursor may find no rows on the seed. Dynamic cursors run twice:
	/// with every optional condition off, then on. The helpers that no program of the build uses
	/// are in Ownerless: only their SQL runs.
	/// </summary>
	public class DataStoreHelperTests
	{
		/// <summary>Their parts hold the helper alone, not the program that uses it.</summary>
		static readonly string[] Ownerless =
		{
			"almacenexistenciamovimiento_bc__default", "almacenhistoricowc__default", "apagossucursal__default", "areportenotasporestatus__default",
			"asucursalcierre__default", "comisiones__default", "costoalmacen__default", "gx0080__default", "gx00h1_1__default", "gx00v2__default",
			"gx0100__default", "notageneral__default", "seleccionpaciente__default", "ultimascitaspacientes__default", "viewgastos__default",
			"viewnota__default", "wwnota__default"
		};

		static readonly Assembly programs = typeof(GeneXus.Programs.recuperausuario).Assembly;
		static readonly BindingFlags fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		static IEnumerable<Type> Helpers() =>
			programs.GetTypes()
				.Where(t => typeof(IDataStoreHelper).IsAssignableFrom(t) && !t.IsAbstract)
				.OrderBy(t => t.Name);

		/// <summary>
		/// The providers with a helper of this type that the programs of the build make, each made on
		/// the context, its objects created and initialized, as its webExecute or execute does. A page
		/// made only by the web (login) makes a context of its own: it is given the test's.
		/// </summary>
		static List<DataStoreProvider> Owners(GxContext context, Type helperType)
		{
			List<DataStoreProvider> providers = new List<DataStoreProvider>();
			foreach (Type owner in programs.GetTypes().Where(t => !t.IsAbstract && t.GetFields(fields).Any(f => typeof(IDataStoreProvider).IsAssignableFrom(f.FieldType))))
			{
				bool takesContext = owner.GetConstructor(new[] { typeof(IGxContext) }) != null;
				object program = takesContext ? Activator.CreateInstance(owner, context) : Activator.CreateInstance(owner);
				if (!takesContext)
					typeof(GXHttpHandler).GetField("context", fields).SetValue(program, context);
				foreach (string method in new[] { "createObjects", "initialize" })
					owner.GetMethod(method, fields, null, Type.EmptyTypes, null)?.Invoke(program, null);
				providers.AddRange(owner.GetFields(fields).Select(f => f.GetValue(program)).OfType<DataStoreProvider>()
					.Where(p => Field<IDataStoreHelper>(p, "helper").GetType() == helperType));
			}
			return providers;
		}

		static T Field<T>(DataStoreProvider provider, string name) => (T)typeof(DataStoreProvider).GetField(name, fields).GetValue(provider);

		[TestCaseSource(nameof(Helpers))]
		public void EveryCursorRuns(Type helperType)
		{
			Db.Fresh();
			GxContext context = new GxContext();
			try
			{
				List<DataStoreProvider> providers = Owners(context, helperType);
				if (Ownerless.Contains(helperType.Name))
				{
					Assert.That(providers, Is.Empty, helperType.Name + " has an owner now: take it off Ownerless");
					IDataStoreHelper helper = (IDataStoreHelper)Activator.CreateInstance(helperType);
					providers.Add(new DataStoreProvider(context, new ResultsUnread(helper), new object[helper.getCursors().Length][]));
				}
				Assert.That(providers, Is.Not.Empty, "no program of the build makes a provider with " + helperType.Name);
				foreach (DataStoreProvider provider in providers)
					Run(context, helperType, provider);
			}
			finally
			{
				context.CloseConnections();
			}
		}

		static void Run(GxContext context, Type helperType, DataStoreProvider provider)
		{
			IDataStoreHelper helper = Field<IDataStoreHelper>(provider, "helper");
			object[][] buffers = Field<object[][]>(provider, "buffers");
			ICursor[] cursors = helper.getCursors();
			Assert.That(buffers.Length, Is.EqualTo(cursors.Length), helperType.Name + ": buffers for each cursor");
			for (int i = 0; i < cursors.Length; i++)
			{
				string name = cursors[i].Definition.Name;
				MethodInfo conditional = helperType.GetMethod("conditional_" + name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (cursors[i].Definition.Sql == "scmdbuf")
					Assert.That(conditional, Is.Not.Null, name + " has no conditional method");
				foreach (bool set in conditional == null ? new[] { true } : new[] { false, true })
				{
					if (conditional != null)
					{
						object[] constraints = conditional.GetParameters().Skip(1).Select(p => Value(p.ParameterType, set)).ToArray();
						provider.dynParam(i, new object[] { constraints, new int[constraints.Length] });
					}
					try
					{
						for (provider.execute(i, Values(cursors[i].Definition.Parameters)); provider.getStatus(i) == 0; provider.readNext(i))
						{
						}
					}
					catch (Exception e)
					{
						Assert.Fail(name + ": " + e);
					}
					provider.close(i);
					context.RollbackDataStores("test", provider);
				}
				if (cursors[i] is ForEachCursor && !(helper is ResultsUnread))
					try
					{
						helper.getResults(i, new NullRow(), buffers[i]);
					}
					catch (Exception e)
					{
						Assert.Fail(name + " on a row of nulls: " + e);
					}
			}
		}

		/// <summary>A helper whose rows are read into nothing, for the ones that no program binds buffers to.</summary>
		class ResultsUnread : IDataStoreHelper
		{
			readonly IDataStoreHelper helper;
			public ResultsUnread(IDataStoreHelper helper) => this.helper = helper;
			public ICursor[] getCursors() => helper.getCursors();
			public void getResults(int cursor, IFieldGetter rslt, object[] buf) { }
			public void setParameters(int cursor, IFieldSetter stmt, object[] parms) => helper.setParameters(cursor, stmt, parms);
			public object[] getDynamicStatement(int cursor, IGxContext context, object[] dynConstraints) => helper.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>A row whose every column is null, read as the stand-in reads a null.</summary>
		class NullRow : IFieldGetter
		{
			public short getShort(int id) => 0;
			public int getInt(int id) => 0;
			public long getLong(int id) => 0;
			public decimal getDecimal(int id) => 0;
			public bool getBool(int id) => false;
			public string getString(int id, int size) => "";
			public string getVarchar(int id) => "";
			public DateTime getGXDate(int id) => DateTime.MinValue;
			public DateTime getGXDateTime(int id) => DateTime.MinValue;
			public string getBLOBFile(int id, string extension, string name) => "";
			public bool wasNull(int id) => true;
		}

		static object[] Values(object[] parameters)
		{
			List<object> values = new List<object>();
			foreach (ParDef p in parameters ?? new object[0])
			{
				if (p.Nullable)
					values.Add(false);
				values.Add(Value(p.Type));
			}
			return values.ToArray();
		}

		static object Value(GXType type)
		{
			switch (type)
			{
				case GXType.Int16: return (short)1;
				case GXType.Int32: return 1;
				case GXType.Int64: return 1L;
				case GXType.Decimal: return 1m;
				case GXType.Boolean: return true;
				case GXType.Date: return new DateTime(2024, 1, 2);
				case GXType.DateTime: return new DateTime(2024, 1, 2, 10, 30, 0);
				case GXType.Blob: return "";
				default: return "A";
			}
		}

		static object Value(Type type, bool set)
		{
			if (type == typeof(string)) return set ? "A" : "";
			if (type == typeof(DateTime)) return set ? new DateTime(2024, 1, 2) : DateTime.MinValue;
			if (type == typeof(bool)) return set;
			if (type.IsPrimitive || type == typeof(decimal)) return Convert.ChangeType(set ? 1 : 0, type);
			return Activator.CreateInstance(type);
		}
	}
}
