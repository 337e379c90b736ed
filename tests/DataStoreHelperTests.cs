using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using NUnit.Framework;

namespace Tests
{
	/// <summary>
	/// Every cursor of every data-store helper in the build runs on the schema with values of its
	/// parameters' types, so that a missing table or column, or SQL that SQLite can't take, fails.
	/// Dynamic cursors run twice: with every optional condition off, then on.
	/// </summary>
	public class DataStoreHelperTests
	{
		static IEnumerable<Type> Helpers() =>
			typeof(GeneXus.Programs.recuperausuario).Assembly.GetTypes()
				.Where(t => typeof(IDataStoreHelper).IsAssignableFrom(t) && !t.IsAbstract)
				.OrderBy(t => t.Name);

		[TestCaseSource(nameof(Helpers))]
		public void EveryCursorRuns(Type helperType)
		{
			Db.Fresh();
			IDataStoreHelper helper = (IDataStoreHelper)Activator.CreateInstance(helperType);
			ICursor[] cursors = helper.getCursors();
			GxContext context = new GxContext();
			DataStoreProvider provider = new DataStoreProvider(context, helper, cursors.Select(c => new object[0]).ToArray());
			try
			{
				for (int i = 0; i < cursors.Length; i++)
				{
					MethodInfo conditional = helperType.GetMethod("conditional_" + cursors[i].Definition.Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
					if (cursors[i].Definition.Sql == "scmdbuf")
						Assert.That(conditional, Is.Not.Null, cursors[i].Definition.Name + " has no conditional method");
					foreach (bool set in conditional == null ? new[] { true } : new[] { false, true })
					{
						if (conditional != null)
						{
							object[] constraints = conditional.GetParameters().Skip(1).Select(p => Value(p.ParameterType, set)).ToArray();
							provider.dynParam(i, new object[] { constraints, new int[constraints.Length] });
						}
						Run(provider, i, Values(cursors[i].Definition.Parameters), cursors[i].Definition.Name);
						provider.close(i);
						context.RollbackDataStores("test", provider);
					}
				}
			}
			finally
			{
				context.CloseConnections();
			}
		}

		static void Run(DataStoreProvider provider, int cursor, object[] values, string name)
		{
			try
			{
				provider.execute(cursor, values);
			}
			catch (Exception e) when (e.StackTrace.Contains(".getResults ("))
			{
				// A row came back and the test passed no buffers for it: the SQL ran.
			}
			catch (Exception e)
			{
				Assert.Fail(name + ": " + e);
			}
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
