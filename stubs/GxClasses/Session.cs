// Stand-in for the runtime library: the web session as the programs see it. Written from this
// project's own calls.
using System.Collections.Generic;
using System.Web.SessionState;

namespace GeneXus.Http
{
	public partial interface IGxSession
	{
		string Get(string key);
		void Set(string key, string value);
	}

	/// <summary>The ASP.NET session of the request, or, with no request, values kept in memory.</summary>
	public class GxWebSession : IGxSession
	{
		readonly HttpSessionState session;
		readonly Dictionary<string, string> values = new Dictionary<string, string>();

		public GxWebSession()
		{
		}

		public GxWebSession(HttpSessionState session)
		{
			this.session = session;
		}

		public string Get(string key)
		{
			if (session != null)
				return session[key] as string ?? "";
			return values.TryGetValue(key, out string value) ? value : "";
		}

		public void Set(string key, string value)
		{
			if (session != null)
				session[key] = value;
			else
				values[key] = value;
		}
	}
}
