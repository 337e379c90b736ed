/*
 * Gives the tests a fresh database file and plain SQL over it. Each call uses its own short-lived
 * SQLite connection, separate from the program's data store.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using GeneXus.Application;
using GeneXus.Data;
using Mono.Data.Sqlite;

namespace Tests
{
	/// <summary>The test database: a new file made from db/schema.sql and db/seed.sql, and plain SQL on it.</summary>
	static class Db
	{
		static string File => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DataBaseFile"]);

		public static void Fresh()
		{
			// The WAL and shared-memory side files are deleted as well; SQLite would otherwise
			// treat a leftover journal as part of the new file.
			foreach (string suffix in new[] { "", "-wal", "-shm" })
				System.IO.File.Delete(File + suffix);
			GxContext context = new GxContext();
			((GxDataStore)context.GetDataStore("Default")).Connection.ToString();
			context.CloseConnections();
		}

		public static void Exec(string sql, params object[] values)
		{
			using (SqliteConnection cn = Open())
			using (SqliteCommand cmd = Command(cn, sql, values))
				cmd.ExecuteNonQuery();
		}

		public static List<object[]> Rows(string sql, params object[] values)
		{
			List<object[]> rows = new List<object[]>();
			using (SqliteConnection cn = Open())
			using (SqliteCommand cmd = Command(cn, sql, values))
			using (SqliteDataReader reader = cmd.ExecuteReader())
				while (reader.Read())
				{
					object[] row = new object[reader.FieldCount];
					reader.GetValues(row);
					rows.Add(row);
				}
			return rows;
		}

		public static object Scalar(string sql, params object[] values)
		{
			List<object[]> rows = Rows(sql, values);
			// Returns null when the query returns no rows.
			return rows.Count == 0 ? null : rows[0][0];
		}

		static SqliteConnection Open()
		{
			SqliteConnection cn = new SqliteConnection("Data Source=" + File + ";Version=3;Default Timeout=30");
			cn.Open();
			return cn;
		}

		/// <summary>Values bind in order to @p0, @p1, ...</summary>
		static SqliteCommand Command(SqliteConnection cn, string sql, object[] values)
		{
			SqliteCommand cmd = new SqliteCommand(sql, cn);
			// Each value is bound by name in its position, so the SQL must use @p0, @p1 and so on
			// in that order.
			for (int i = 0; i < values.Length; i++)
				cmd.Parameters.Add(new SqliteParameter("@p" + i, values[i]));
			return cmd;
		}
	}
}
