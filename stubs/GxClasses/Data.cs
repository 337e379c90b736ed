// Stand-in for the runtime library: the data layer. Written from this project's own calls; each
// cursor's SQL runs on SQLite (Mono.Data.Sqlite), in the file that the "DataBaseFile" setting names.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using Mono.Data.Sqlite;

namespace GeneXus.Data
{
	public enum GXType { Int16, Int32, Int64, Decimal, Boolean, Char, NChar, VarChar, NVarChar, Date, DateTime, Blob }

	public enum GxErrorMask { GX_NOMASK = 0, GX_MASKNOTFOUND = 1, GX_MASKLOOPLOCK = 2 }

	public enum GxCacheFrequency { OFF = 0 }

	public interface IGxDataStore
	{
		SqliteConnection Connection { get; }
		NTier.SmartCacheProvider SmartCacheProvider { get; }
		void Commit();
		void Rollback();
		void Close();
	}

	/// <summary>One connection to the database file, with the transaction that is open on it.</summary>
	public class GxDataStore : IGxDataStore
	{
		static readonly object createLock = new object();
		SqliteConnection connection;
		SqliteTransaction transaction;

		public NTier.SmartCacheProvider SmartCacheProvider { get; } = new NTier.SmartCacheProvider();

		public SqliteConnection Connection
		{
			get
			{
				if (connection == null)
				{
					string file = DatabaseFile();
					lock (createLock)
					{
						bool create = !File.Exists(file);
						connection = new SqliteConnection("Data Source=" + file + ";Version=3;Default Timeout=30");
						connection.Open();
						if (create)
						{
							Run("PRAGMA journal_mode=WAL");
							foreach (string script in new[] { "schema.sql", "seed.sql" })
								Run(File.ReadAllText(ScriptFile(script)));
							// Opened anew: the connection that made the file would keep a lock on it after its first transaction.
							connection.Close();
							connection.Open();
						}
					}
				}
				return connection;
			}
		}

		internal SqliteTransaction Transaction
		{
			get
			{
				// Deferred: a program that only reads takes no write lock.
				if (transaction == null)
					transaction = Connection.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
				return transaction;
			}
		}

		void Run(string sql)
		{
			using (SqliteCommand cmd = new SqliteCommand(sql, connection))
				cmd.ExecuteNonQuery();
		}

		static string DatabaseFile()
		{
			string file = ConfigurationManager.AppSettings["DataBaseFile"];
			if (string.IsNullOrEmpty(file))
				throw new ConfigurationErrorsException("The setting DataBaseFile is missing.");
			return Path.IsPathRooted(file) ? file : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
		}

		static string ScriptFile(string name)
		{
			string baseDir = AppDomain.CurrentDomain.BaseDirectory;
			foreach (string dir in new[] { Path.Combine(baseDir, "db"), Path.Combine(baseDir, "bin", "db") })
				if (File.Exists(Path.Combine(dir, name)))
					return Path.Combine(dir, name);
			throw new FileNotFoundException("db/" + name + " is not beside the program.");
		}

		public void Commit()
		{
			if (transaction != null)
			{
				transaction.Commit();
				transaction = null;
			}
		}

		public void Rollback()
		{
			if (transaction != null)
			{
				transaction.Rollback();
				transaction = null;
			}
		}

		public void Close()
		{
			Rollback();
			if (connection != null)
			{
				connection.Close();
				connection = null;
			}
		}
	}
}

namespace GeneXus.Data.ADO
{
	public class ParDef
	{
		public ParDef(string name, GXType type, int length, int decimals)
		{
			Name = name;
			Type = type;
			Length = length;
			Decimals = decimals;
		}
		public string Name { get; }
		public GXType Type { get; }
		public int Length { get; }
		public int Decimals { get; }
		/// <summary>A nullable parameter takes two values from the caller: the null flag, then the value.</summary>
		public bool Nullable { get; set; }
		public bool InDB { get; set; }
	}
}

namespace GeneXus.Data.NTier
{
	public interface IFieldGetter
	{
		short getShort(int id);
		int getInt(int id);
		long getLong(int id);
		decimal getDecimal(int id);
		bool getBool(int id);
		string getString(int id, int size);
		string getVarchar(int id);
		DateTime getGXDate(int id);
		DateTime getGXDateTime(int id);
		string getBLOBFile(int id, string extension, string name);
		bool wasNull(int id);
	}

	public interface IFieldSetter
	{
		void SetParameter(int index, object value);
	}

	public interface ICursor
	{
		CursorDef Definition { get; }
	}

	public interface IDataStoreHelper
	{
		ICursor[] getCursors();
		void getResults(int cursor, IFieldGetter rslt, Object[] buf);
		void setParameters(int cursor, IFieldSetter stmt, Object[] parms);
		Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints);
	}

	public class DataStoreHelperBase
	{
		/// <summary>Hands each value to the statement in the order of the cursor's parameters.</summary>
		public virtual void setParameters(int cursor, IFieldSetter stmt, Object[] parms)
		{
			for (int i = 0; i < parms.Length; i++)
				stmt.SetParameter(i, parms[i]);
		}

		public virtual Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
		{
			throw new InvalidOperationException("Cursor " + cursor + " has no dynamic statement.");
		}

		protected void AddWhere(System.Text.StringBuilder where, string condition)
		{
			where.Append(where.Length == 0 ? " WHERE " : " and ").Append(condition);
		}
	}

	public static class DataStoreUtil
	{
		public static void LoadDataStores(IGxContext context)
		{
			context.GetDataStore("Default");
		}
	}

	public class SmartCacheProvider
	{
		/// <summary>The cursors run with their cache off, so there is nothing to invalidate.</summary>
		public void SetUpdated(string table)
		{
		}
	}

	public interface IDataStoreProvider
	{
		void execute(int cursor, Object[] parms = null);
		void readNext(int cursor);
		void close(int cursor);
		short getStatus(int cursor);
		void dynParam(int cursor, Object[] dynConstraints);
		SmartCacheProvider SmartCacheProvider { get; }
	}

	/// <summary>Runs the cursors of one data-store helper and fills the caller's buffers row by row.</summary>
	public class DataStoreProvider : IDataStoreProvider
	{
		readonly IGxContext context;
		readonly IDataStoreHelper helper;
		readonly Object[][] buffers;
		readonly ICursor[] cursors;
		readonly SqliteDataReader[] readers;
		readonly short[] status;
		readonly Object[][] constraints;

		public DataStoreProvider(IGxContext context, IDataStoreHelper helper, Object[][] buffers)
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers;
			cursors = helper.getCursors();
			readers = new SqliteDataReader[cursors.Length];
			status = new short[cursors.Length];
			constraints = new Object[cursors.Length][];
			SmartCacheProvider = new SmartCacheProvider();
		}

		public SmartCacheProvider SmartCacheProvider { get; }

		public void dynParam(int cursor, Object[] dynConstraints)
		{
			constraints[cursor] = (Object[])dynConstraints[0];
		}

		public void execute(int cursor, Object[] parms = null)
		{
			close(cursor);
			CursorDef def = cursors[cursor].Definition;
			string sql = def.Sql;
			short[] skip = null;
			if (constraints[cursor] != null || sql == "scmdbuf")
			{
				Object[] dyn = helper.getDynamicStatement(cursor, context, constraints[cursor]);
				sql = (string)dyn[0];
				if (dyn.Length > 1)
					skip = dyn[1] as short[];
			}
			GxDataStore store = (GxDataStore)context.GetDataStore("Default");
			SqliteCommand cmd = new SqliteCommand(SqlDialect.ToSqlite(sql), store.Connection, store.Transaction);
			helper.setParameters(cursor, new ParameterBinder(cmd, def.Parameters, skip), parms ?? new Object[0]);
			if (cursors[cursor] is ForEachCursor)
			{
				readers[cursor] = cmd.ExecuteReader();
				readNext(cursor);
			}
			else
			{
				try
				{
					status[cursor] = (short)(cmd.ExecuteNonQuery() == 0 ? 101 : 0);
				}
				catch (SqliteException e) when (e.ErrorCode == SQLiteErrorCode.Constraint)
				{
					status[cursor] = 1;
				}
				finally
				{
					cmd.Dispose();
				}
			}
		}

		public void readNext(int cursor)
		{
			SqliteDataReader reader = readers[cursor];
			if (reader != null && reader.Read())
			{
				status[cursor] = 0;
				helper.getResults(cursor, new FieldGetter(reader), buffers[cursor]);
			}
			else
			{
				status[cursor] = 101;
			}
		}

		public void close(int cursor)
		{
			if (readers[cursor] != null)
			{
				readers[cursor].Close();
				readers[cursor] = null;
			}
		}

		public short getStatus(int cursor)
		{
			return status[cursor];
		}
	}

	/// <summary>Binds the caller's values to the statement's named parameters; a skipped one is left out.</summary>
	class ParameterBinder : IFieldSetter
	{
		readonly SqliteCommand cmd;
		readonly Object[] defs;
		readonly short[] skip;
		int def;
		bool nullFlag;
		bool flagRead;

		public ParameterBinder(SqliteCommand cmd, Object[] defs, short[] skip)
		{
			this.cmd = cmd;
			this.defs = defs ?? new Object[0];
			this.skip = skip;
		}

		public void SetParameter(int index, object value)
		{
			if (def >= defs.Length)
				return;
			ParDef par = (ParDef)defs[def];
			if (par.Nullable && !flagRead)
			{
				nullFlag = Convert.ToBoolean(value);
				flagRead = true;
				return;
			}
			bool isNull = par.Nullable && nullFlag;
			flagRead = false;
			bool skipped = skip != null && def < skip.Length && skip[def] == 1;
			def++;
			if (skipped || cmd.Parameters.Contains(par.Name) || !Regex.IsMatch(cmd.CommandText, Regex.Escape(par.Name) + @"\b"))
				return;
			cmd.Parameters.Add(new SqliteParameter(par.Name, isNull ? DBNull.Value : ToDb(par, value)));
		}

		static object ToDb(ParDef par, object value)
		{
			switch (value)
			{
				case null:
					return DBNull.Value;
				case string s:
					return par.Type == GXType.Blob ? BlobValue(s) : (object)s.TrimEnd(' ');
				case bool b:
					return b ? 1 : 0;
				case decimal d:
					return (double)d;
				case DateTime dt:
					if (dt == DateTime.MinValue)
						return DBNull.Value;
					if (par.Type == GXType.Date)
						return dt.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
					return dt.ToString(dt.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
				default:
					return value;
			}
		}

		/// <summary>A blob parameter carries the path of a file: its bytes are what is stored.</summary>
		static object BlobValue(string path)
		{
			if (string.IsNullOrEmpty(path) || !File.Exists(path))
				return DBNull.Value;
			return File.ReadAllBytes(path);
		}
	}

	class FieldGetter : IFieldGetter
	{
		readonly SqliteDataReader reader;
		bool lastNull;

		public FieldGetter(SqliteDataReader reader)
		{
			this.reader = reader;
		}

		object Value(int id)
		{
			object value = reader.GetValue(id - 1);
			lastNull = value == null || value is DBNull;
			return lastNull ? null : value;
		}

		public bool wasNull(int id)
		{
			return reader.IsDBNull(id - 1);
		}

		public short getShort(int id) { object v = Value(id); return v == null ? (short)0 : Convert.ToInt16(v, CultureInfo.InvariantCulture); }
		public int getInt(int id) { object v = Value(id); return v == null ? 0 : Convert.ToInt32(v, CultureInfo.InvariantCulture); }
		public long getLong(int id) { object v = Value(id); return v == null ? 0 : Convert.ToInt64(v, CultureInfo.InvariantCulture); }
		public decimal getDecimal(int id) { object v = Value(id); return v == null ? 0 : Convert.ToDecimal(v, CultureInfo.InvariantCulture); }
		public bool getBool(int id) { object v = Value(id); return v != null && Convert.ToInt64(v is bool b ? (b ? 1 : 0) : v, CultureInfo.InvariantCulture) != 0; }
		public string getString(int id, int size) { return getVarchar(id); }
		public string getVarchar(int id) { object v = Value(id); return v == null ? "" : Convert.ToString(v, CultureInfo.InvariantCulture); }
		public DateTime getGXDate(int id) { return getGXDateTime(id).Date; }

		public DateTime getGXDateTime(int id)
		{
			object v = Value(id);
			if (v == null)
				return DateTime.MinValue;
			if (v is DateTime dt)
				return dt;
			return DateTime.Parse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
		}

		/// <summary>Writes the stored bytes to a file of the given extension and answers its path.</summary>
		public string getBLOBFile(int id, string extension, string name)
		{
			object v = Value(id);
			if (!(v is byte[] bytes))
				return "";
			string dir = Path.Combine(Path.GetTempPath(), "gxblob");
			Directory.CreateDirectory(dir);
			string file = Path.Combine(dir, Guid.NewGuid().ToString("N") + "." + (string.IsNullOrEmpty(extension) ? "tmp" : extension));
			File.WriteAllBytes(file, bytes);
			return file;
		}
	}

	/// <summary>
	/// The one place where the cursors' SQL Server dialect is rewritten for SQLite; the SQL in the
	/// generated files stays as written.
	/// </summary>
	public static class SqlDialect
	{
		static readonly Regex updLock = new Regex(@"\s+WITH\s*\(\s*UPDLOCK\s*\)", RegexOptions.IgnoreCase);
		static readonly Regex option = new Regex(@"\s*OPTION\s*\(\s*FAST\s+\d+\s*\)", RegexOptions.IgnoreCase);
		static readonly Regex top = new Regex(@"^\s*SELECT\s+(DISTINCT\s+)?TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
		static readonly Regex offset = new Regex(@"\s+OFFSET\s+(@\w+)\s+ROWS\s+FETCH\s+NEXT\s+(.+?)\s+ROWS\s+ONLY\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
		static readonly Regex convert = new Regex(@"\bconvert\(\s*(\w+)\s*,\s*([^()]+?)\s*\)", RegexOptions.IgnoreCase);
		static readonly Regex concatBefore = new Regex(@"('[^']*')\s*\+\s*");
		static readonly Regex concatAfter = new Regex(@"\s*\+\s*('[^']*')");
		static readonly Regex identity = new Regex(@"\bSCOPE_IDENTITY\(\)", RegexOptions.IgnoreCase);

		public static string ToSqlite(string sql)
		{
			sql = updLock.Replace(sql, "");
			sql = option.Replace(sql, "");
			Match m = top.Match(sql);
			if (m.Success)
				sql = "SELECT " + m.Groups[1].Value + sql.Substring(m.Length) + " LIMIT " + m.Groups[2].Value;
			sql = offset.Replace(sql, " LIMIT $2 OFFSET $1");
			sql = convert.Replace(sql, "CAST($2 AS $1)");
			sql = concatBefore.Replace(sql, "$1 || ");
			sql = concatAfter.Replace(sql, " || $1");
			sql = identity.Replace(sql, "last_insert_rowid()");
			return sql;
		}
	}
}

namespace GeneXus.Data.NTier.ADO
{
	public class CursorDef
	{
		public CursorDef(string name, string sql, GxErrorMask errorMask, Object[] parameters)
		{
			Name = name;
			Sql = sql;
			Parameters = parameters;
		}

		/// <summary>
		/// Only the name, SQL and parameters are kept: the error mask, the current-of and hold
		/// flags, the helper, the fetch size, the cache frequency and the nested and block-read
		/// flags are taken here and dropped, where the runtime's cursor definition keeps them for
		/// its provider.
		/// </summary>
		public CursorDef(string name, string sql, bool currentOf, GxErrorMask errorMask, bool hold, IDataStoreHelper helper,
			Object[] parameters, int fetchSize, GxCacheFrequency cache, bool hasNested, bool blockRead)
			: this(name, sql, errorMask, parameters)
		{
		}

		public string Name { get; }
		public string Sql { get; }
		public Object[] Parameters { get; }
	}

	public abstract class Cursor : ICursor
	{
		protected Cursor(CursorDef def)
		{
			Definition = def;
		}
		public CursorDef Definition { get; }
	}

	/// <summary>A SELECT: rows are read one at a time into the caller's buffers.</summary>
	public class ForEachCursor : Cursor
	{
		public ForEachCursor(CursorDef def) : base(def) { }
	}

	/// <summary>An INSERT, UPDATE or DELETE: status 1 for a duplicate key, 101 when no row was touched.</summary>
	public class UpdateCursor : Cursor
	{
		public UpdateCursor(CursorDef def) : base(def) { }
	}
}
