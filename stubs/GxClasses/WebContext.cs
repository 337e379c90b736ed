// Stand-in for the runtime library: what a page asks of its context while it serves a request (the
// response it writes, cookies, redirects, pop-ups and the way back to the calling page) and what it
// asks of the AJAX context (hidden fields, grids, and the rows of a grid nested in the rows of
// another). Written from this project's own calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		HttpAjaxContext httpAjaxContext { get; }
		HttpResponse GX_webresponse { get; }
		string wjLoc { get; set; }
		short nUserReturn { get; set; }
		short wjLocDisableFrm { get; set; }
		short wbHandled { get; set; }
		short wbGlbDoneStart { get; set; }
		bool OutputEnabled { get; set; }
		bool isAjaxRequest();
		bool isSpaRequest();
		bool IsLocalStorageSupported();
		bool ExposeMetadata();
		bool WillRedirect();
		void Redirect(string url);
		void PushCurrentUrl();
		void DispatchAjaxCommands();
		string getJSONResponse();
		void setWebReturnParms(object[] parms);
		void setWebReturnParmsMetadata(object[] metadata);
		void WriteHtmlText(string text);
		void WriteHtmlTextNl(string text);
		void SendWebValue(string text);
		void skipLines(int lines);
		void CloseHtmlHeader();
		void AddJavascriptSource(string file, string query, bool userDefined, bool inline);
		string GetRequestMethod();
		string GetCookie(string name);
		short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure);
		int GetHttpSecure();
		int GetBrowserType();
		string GetBrowserVersion();
		string GetBuildNumber(int build);
		string GetTheme();
		string GetLanguageProperty(string property);
		string GetPhysicalPath();
		string PathToRelativeUrl(string path);
		string convertURL(string url);
		string GetImagePath(string name, string kb, string theme);
		string GetImageSrcSet(string url);
		string GetContentType(string file);
		string BuildHTMLColor(int color);
		void SetWrapped(bool wrapped);
		void PopUp(string url, object[] returnParms);
		void DoAjaxRefresh();
		void DoAjaxLoad(int gridId, GXWebRow row);
	}

	public partial class GxContext
	{
		const string UrlStackKey = "GX_URLSTACK";
		HttpAjaxContext ajaxContext;

		public HttpAjaxContext httpAjaxContext => ajaxContext ?? (ajaxContext = new HttpAjaxContext(this));
		public HttpResponse GX_webresponse => HttpContext.Current.Response;
		public string wjLoc { get => request.Location; set => request.Location = value; }
		public short nUserReturn { get => request.UserReturn; set => request.UserReturn = value; }
		public short wjLocDisableFrm { get; set; }
		public short wbHandled { get; set; }
		public bool OutputEnabled { get => request.OutputEnabled; set => request.OutputEnabled = value; }

		/// <summary>1 once the page's start event has run.</summary>
		public short wbGlbDoneStart { get; set; }

		static HttpRequest Request => HttpContext.Current.Request;

		/// <summary>The JavaScript client is not served: every request is a full page.</summary>
		public bool isAjaxRequest() => false;

		public bool isSpaRequest() => false;

		/// <summary>The way back to the calling page is kept on the server, in the session.</summary>
		public bool IsLocalStorageSupported() => false;

		/// <summary>The pages do not name the program that generated them.</summary>
		public bool ExposeMetadata() => false;

		/// <summary>The page asked to go to another one, or to go back to the page that called it.</summary>
		public bool WillRedirect() => !string.IsNullOrEmpty(wjLoc) || nUserReturn == 1;

		/// <summary>Sends the browser to url; with no url, back to the calling page.</summary>
		public void Redirect(string url)
		{
			if (string.IsNullOrEmpty(url))
				url = ReturnUrl();
			HttpResponse response = HttpContext.Current.Response;
			response.ClearContent();
			response.StatusCode = 302;
			response.RedirectLocation = url;
			OutputEnabled = false;
		}

		/// <summary>Keeps the page that a GET opened, so that a page it calls can come back to it.</summary>
		public void PushCurrentUrl()
		{
			if (GetRequestMethod() != "GET")
				return;
			List<string> stack = UrlStack();
			if (stack.Count > 0 && SamePage(stack[stack.Count - 1]))
				stack.RemoveAt(stack.Count - 1);
			stack.Add(Request.RawUrl);
			GetSession().Set(UrlStackKey, string.Join("\n", stack));
		}

		/// <summary>The page before the current one; the current one when none came before.</summary>
		string ReturnUrl()
		{
			List<string> stack = UrlStack();
			while (stack.Count > 0 && SamePage(stack[stack.Count - 1]))
				stack.RemoveAt(stack.Count - 1);
			GetSession().Set(UrlStackKey, string.Join("\n", stack));
			return stack.Count > 0 ? stack[stack.Count - 1] : Request.RawUrl;
		}

		List<string> UrlStack() => GetSession().Get(UrlStackKey).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();

		static bool SamePage(string url) => url.Split('?')[0] == Request.Path;

		public void DispatchAjaxCommands() => throw HttpAjaxContext.NotServed();

		public string getJSONResponse() => throw HttpAjaxContext.NotServed();

		/// <summary>What a called page gives back to its caller: a page opened by URL has no caller to take them.</summary>
		public void setWebReturnParms(object[] parms)
		{
		}

		public void setWebReturnParmsMetadata(object[] metadata)
		{
		}

		public void WriteHtmlText(string text)
		{
			if (OutputEnabled)
			{
				HttpContext.Current.Response.Write(text);
				DocumentStarted = true;
			}
		}

		/// <summary>Whether the page has begun to write its document.</summary>
		internal bool DocumentStarted { get; private set; }

		public void WriteHtmlTextNl(string text) => WriteHtmlText(text + "\n");

		public void SendWebValue(string text) => WriteHtmlText(HttpUtility.HtmlEncode(text));

		public void skipLines(int lines) => WriteHtmlText(new string('\n', lines));

		public void CloseHtmlHeader() => WriteHtmlTextNl("</head>");

		/// <summary>The client's script files are not to be had, so none is linked.</summary>
		public void AddJavascriptSource(string file, string query, bool userDefined, bool inline)
		{
		}

		public string GetRequestMethod() => Request.HttpMethod;

		/// <summary>A cookie that this response sets counts before the one that the request brought.</summary>
		public string GetCookie(string name)
		{
			HttpCookieCollection set = HttpContext.Current.Response.Cookies;
			if (set.AllKeys.Contains(name))
				return set[name].Value ?? "";
			return Request.Cookies[name]?.Value ?? "";
		}

		public short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure)
		{
			HttpCookie cookie = new HttpCookie(name, value) { HttpOnly = true, Secure = secure != 0 };
			if (path.Length > 0)
				cookie.Path = path;
			if (domain.Length > 0)
				cookie.Domain = domain;
			if (expires != DateTime.MinValue)
				cookie.Expires = expires;
			HttpContext.Current.Response.Cookies.Set(cookie);
			return 0;
		}

		public int GetHttpSecure() => Request.IsSecureConnection ? 1 : 0;

		/// <summary>1 for Internet Explorer, which some pages give an extra script; 0 for any other.</summary>
		public int GetBrowserType() => (Request.UserAgent ?? "").Contains("MSIE") ? 1 : 0;

		public string GetBrowserVersion()
		{
			string agent = Request.UserAgent ?? "";
			int at = agent.IndexOf("MSIE ", StringComparison.Ordinal);
			return at < 0 ? "" : new string(agent.Substring(at + 5).TakeWhile(c => char.IsDigit(c) || c == '.').ToArray());
		}

		public string GetBuildNumber(int build) => build.ToString(CultureInfo.InvariantCulture);

		public string GetTheme() => Theme ?? "";

		/// <summary>The program speaks Spanish, written left to right.</summary>
		public string GetLanguageProperty(string property) => property == "rtl" ? "false" : "";

		public string GetPhysicalPath() => AppDomain.CurrentDomain.BaseDirectory;

		/// <summary>A file under the site's folder as a URL relative to the site; any other path as it is.</summary>
		public string PathToRelativeUrl(string path)
		{
			string root = GetPhysicalPath();
			return path.StartsWith(root, StringComparison.Ordinal) ? path.Substring(root.Length).Replace('\\', '/') : path;
		}

		public string convertURL(string url) => url;

		/// <summary>The theme's images are not shipped: no image has a path.</summary>
		public string GetImagePath(string name, string kb, string theme) => "";

		public string GetImageSrcSet(string url) => "";

		public string GetContentType(string file) => MimeMapping.GetMimeMapping(file ?? "");

		public string BuildHTMLColor(int color) => "#" + (color & 0xFFFFFF).ToString("X6", CultureInfo.InvariantCulture);

		/// <summary>A wrapped page draws inside another's response; the pages here are drawn whole, so nothing changes.</summary>
		public void SetWrapped(bool wrapped)
		{
		}

		/// <summary>
		/// Opens the page of the URL over this one. Without the client there is no window to open it
		/// in: the browser goes to the first that the events ask for, and the way back
		/// (PushCurrentUrl) leads to this page again.
		/// </summary>
		public void PopUp(string url, object[] returnParms)
		{
			if (string.IsNullOrEmpty(wjLoc))
				wjLoc = url;
		}

		/// <summary>The page is drawn whole after its events, its grids loaded anew, so there is nothing more to refresh.</summary>
		public void DoAjaxRefresh()
		{
		}

		/// <summary>Sends a row loaded by an AJAX call, which is not served.</summary>
		public void DoAjaxLoad(int gridId, GXWebRow row) => throw HttpAjaxContext.NotServed();
	}
}

namespace GeneXus.Http
{
	/// <summary>
	/// What a page sends beside its HTML. Without the JavaScript client, a hidden field goes into
	/// the form at once (and a grid row notes its own), and a grid is drawn as an HTML table when
	/// the page assigns it.
	/// </summary>
	public partial class HttpAjaxContext
	{
		readonly GxContext context;
		GXWebRow sendingRow;
		readonly Dictionary<GXWebGrid, GXWebRow> lastRows = new Dictionary<GXWebGrid, GXWebRow>();

		internal HttpAjaxContext(GxContext context)
		{
			this.context = context;
		}

		internal static Exception NotServed() => new NotSupportedException("AJAX requests are not served: the pages take their non-AJAX path.");

		/// <summary>A hidden field written before the page's document begins has no form to go in, and is left out.</summary>
		public void ajax_rsp_assign_hidden(string name, string value)
		{
			if (!context.DocumentStarted)
				return;
			context.WriteHtmlText("<input type=\"hidden\" name=\"" + HttpUtility.HtmlAttributeEncode(name) + "\" id=\"" + HttpUtility.HtmlAttributeEncode(name)
				+ "\" value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\"/>");
			sendingRow?.AddHidden(name);
		}

		/// <summary>A structured value, or a collection of them, as JSON in a hidden field.</summary>
		public void ajax_rsp_assign_hidden_sdt(string name, object sdt) => ajax_rsp_assign_hidden(name, Json.Write(Json.ToValue(sdt)));

		/// <summary>The page is drawn whole on every request, its structured values in hidden fields, so a changed one needs no message to the client.</summary>
		public void ajax_rsp_assign_sdt_attri(string componentPrefix, bool sendAjax, string name, object sdt)
		{
		}

		/// <summary>The hidden fields written until the next call (with null) belong to this row.</summary>
		public void ajax_sending_grid_row(GXWebRow row) => sendingRow = row;

		public void ajax_rsp_assign_grid(string name, object grid, string internalName) => ((GXWebGrid)grid).Render(context, internalName);

		/// <summary>A grid assigned by its name alone: its table takes the name, without the leading underscore.</summary>
		public void ajax_rsp_assign_grid(string name, object grid) => ajax_rsp_assign_grid(name, grid, name.TrimStart('_'));

		public string getJSONContainerResponse(GXWebGrid grid) => throw NotServed();

		/// <summary>The place, among the latest rows of each grid, of the latest row made without naming its grid.</summary>
		static readonly GXWebGrid NoGrid = new GXWebGrid(null);

		/// <summary>A row made without naming its grid: while it is the latest such row, it takes the rows of the grid that its "subfile" cell names.</summary>
		internal void RowMade(GXWebRow row) => lastRows[NoGrid] = row;

		/// <summary>A row made for a grid: the latest row of another grid that holds this grid keeps it too.</summary>
		internal void RowMade(GXWebGrid grid, GXWebRow row)
		{
			foreach (GXWebRow holder in lastRows.Values)
				if (holder.TakeSubGridRow(grid, row))
					break;
			lastRows[grid] = row;
		}
	}
}
