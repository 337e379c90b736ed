// Stand-in for the runtime library: the context that every program runs in (data stores, session,
// messages, the locale's conversions) and the messages that a program leaves. Written from this
// project's own calls.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		int handle { get; }
		Dictionary<string, GxDataStore> DataStores { get; }
		HttpContext HttpContext { get; }
		short Gx_err { get; set; }
		msglist GX_msglist { get; set; }
		IGxDataStore GetDataStore(string name);
		void CommitDataStores(string program, IDataStoreProvider provider);
		void RollbackDataStores(string program, IDataStoreProvider provider);
		void CloseConnections();
		void SetSubmitInitialConfig(IGxContext context);
		void SetDefaultTheme(string theme, bool isDsoTheme = false);
		string GetMessage(string id, params object[] args);
		IGxSession GetSession();
		LocalUtil localUtil { get; }
	}

	public partial class GxContext : IGxContext
	{
		const string HandleKey = "GxContext.";
		static int handles;
		readonly Dictionary<string, GxDataStore> dataStores = new Dictionary<string, GxDataStore>();
		readonly RequestState request = new RequestState();
		IGxSession session;

		/// <summary>A context of its own, known on the request that it serves by its handle.</summary>
		public GxContext()
		{
			handle = Interlocked.Increment(ref handles);
			HttpContext.Current?.Items.Add(HandleKey + handle, this);
		}

		/// <summary>
		/// A context on the same request as the context of that handle, with these data stores: it
		/// shares that context's session, messages and answer (where the browser goes, whether
		/// the page writes).
		/// </summary>
		public GxContext(int handle, Dictionary<string, GxDataStore> dataStores, HttpContext httpContext)
		{
			GxContext owner = (GxContext)httpContext.Items[HandleKey + handle];
			this.handle = handle;
			this.dataStores = dataStores;
			request = owner.request;
			session = owner.GetSession();
		}

		public int handle { get; }
		public Dictionary<string, GxDataStore> DataStores => dataStores;
		public HttpContext HttpContext => HttpContext.Current;

		/// <summary>What the contexts on one request share.</summary>
		sealed class RequestState
		{
			internal msglist Messages = new msglist();
			internal string Location = "";
			internal short UserReturn;
			internal bool OutputEnabled = true;
		}

		public short Gx_err { get; set; }
		public msglist GX_msglist { get => request.Messages; set => request.Messages = value; }

		public IGxDataStore GetDataStore(string name)
		{
			if (!dataStores.TryGetValue(name, out GxDataStore store))
			{
				store = new GxDataStore();
				dataStores[name] = store;
			}
			return store;
		}

		public void CommitDataStores(string program, IDataStoreProvider provider)
		{
			foreach (GxDataStore store in dataStores.Values)
				store.Commit();
		}

		public void RollbackDataStores(string program, IDataStoreProvider provider)
		{
			foreach (GxDataStore store in dataStores.Values)
				store.Rollback();
		}

		public void CloseConnections()
		{
			foreach (GxDataStore store in dataStores.Values)
				store.Close();
		}

		/// <summary>A submitted program starts with the caller's session.</summary>
		public void SetSubmitInitialConfig(IGxContext context)
		{
			session = context.GetSession();
		}

		public void SetDefaultTheme(string theme, bool isDsoTheme = false)
		{
			Theme = theme;
		}

		public string Theme { get; private set; }

		public LocalUtil localUtil { get; } = new LocalUtil();

		public string GetMessage(string id, params object[] args)
		{
			string text = Messages.Text(id);
			object[] values = args != null && args.Length == 1 && args[0] is object[] inner ? inner : args;
			return values != null && values.Length > 0 && !(values.Length == 1 && "".Equals(values[0]))
				? string.Format(text, values) : text;
		}

		/// <summary>The web session when there is a request, else one kept by this context.</summary>
		public IGxSession GetSession()
		{
			if (session == null)
				session = HttpContext.Current?.Session != null ? (IGxSession)new GxWebSession(HttpContext.Current.Session) : new GxWebSession();
			return session;
		}
	}

	/// <summary>The standard messages, by id.</summary>
	static class Messages
	{
		static readonly Dictionary<string, string> texts = new Dictionary<string, string>
		{
			{ "GXM_noupdate", "No se pudo actualizar: el registro ya existe." },
			{ "GXM_lock", "El registro de {0} está bloqueado por otro usuario." },
			{ "GXM_waschg", "El registro de {0} fue cambiado por otro usuario." },
			{ "GXM_del", "No se puede eliminar: hay registros de {0} que lo usan." },
			{ "GXM_recdeleted", "El registro fue eliminado por otro usuario." },
			{ "GXM_getbeforeupd", "Debe leer el registro antes de modificarlo." },
			{ "GXM_getbeforedlt", "Debe leer el registro antes de eliminarlo." },
			{ "GXM_keynfound", "No existe un registro con esa clave." },
			{ "GXM_sucadded", "Datos agregados." },
			{ "GXM_sucupdated", "Datos actualizados." },
			{ "GXM_sucdeleted", "Datos eliminados." },
			{ "GXM_unexp", "Error inesperado." },
			{ "GXM_badnum", "Número no válido." },
			{ "GXM_faildate", "Fecha no válida en {0}." },
			{ "GXM_badtime", "Hora no válida." },
			{ "GXM_mustconfirm", "Datos correctos: confirme para guardarlos." },
			{ "GXM_confdelete", "Confirme para eliminar los datos." },
			{ "GXM_1004", "Ya existe un registro con el mismo {0}." },
			{ "GXM_norectobrowse", "No hay más registros que recorrer." },
		};

		public static string Text(string id)
		{
			return texts.TryGetValue(id, out string text) ? text : id;
		}
	}

	/// <summary>The messages that a program leaves for its caller or its page.</summary>
	public partial class msglist
	{
		readonly List<Message> items = new List<Message>();

		public class Message
		{
			public string Text;
			public string Id;
			public int Type;
			public string Control;
		}

		public IList<Message> Items => items;

		public void addItem(string text)
		{
			addItem(text, "", 0, "");
		}

		public void addItem(string text, int type, string control)
		{
			addItem(text, "", type, control);
		}

		public void addItem(string text, string id, int type, string control)
		{
			items.Add(new Message { Text = text, Id = id, Type = type, Control = control });
		}

		public void removeAllItems()
		{
			items.Clear();
		}

		/// <summary>The last argument marks a message that the page shows on its own; here it changes nothing.</summary>
		public void addItem(string text, string id, int type, string control, bool show)
		{
			addItem(text, id, type, control);
		}

		/// <summary>The code of the 1-based message i, as the components test it ("DuplicatePrimaryKey").</summary>
		public string getItemValue(int i) => i >= 1 && i <= Items.Count ? Items[i - 1].Id : "";

		/// <summary>How the page shows the messages; the master page lists them all the same.</summary>
		public int DisplayMode { get; set; }
	}
}
