// Stand-in for the runtime library: the HTTP handlers that the pages, the master page and the
// business components derive from, and the request cycle of a page (its parameters, the values and
// the events that the form posts, the values that it signs). Written from this project's own calls.
// The 4GL's JavaScript client is not to be had: every request is a full page, drawn as plain HTML,
// and every event comes as a form post.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
	public abstract partial class GXHttpHandler : IHttpHandler, IRequiresSessionState
	{
		protected IGxContext context;
		protected bool IsMain;

		public bool IsReusable => false;

		protected msglist GX_msglist => context.GX_msglist;

		public abstract void webExecute();

		protected virtual void createObjects()
		{
		}

		public virtual void initialize()
		{
		}

		public virtual void cleanup()
		{
		}

		/// <summary>Runs the page; a request that fails half-way leaves no transaction open.</summary>
		public virtual void ProcessRequest(HttpContext httpContext)
		{
			try
			{
				webExecute();
			}
			finally
			{
				context.CloseConnections();
			}
		}

		protected Object getParm(Object[] parms, int index) => parms[index];

		/// <summary>A component writes no response of its own, so there is nothing to send.</summary>
		protected virtual void flushBuffer()
		{
		}
	}

	/// <summary>
	/// A page. Its webExecute reads the URL parameters, then hands itself to the master page,
	/// which runs its start (ExecuteStartEvent: the start event, the posted values and the posted
	/// event) and draws it inside the frame (RenderHtmlHeaders, RenderHtmlOpenForm,
	/// RenderHtmlContent, RenderHtmlCloseForm), unless the page asked for a redirect.
	/// </summary>
	public abstract partial class GXDataArea : GXHttpHandler
	{
		protected GXMasterPage MasterPageObj;
		protected bool isStatic;
		Dictionary<string, string> posted;
		string[] parameters;
		int nextParameter;
		bool ajaxCallMode;
		bool jsOutput = true;

		public abstract void RenderHtmlHeaders();
		public abstract void RenderHtmlOpenForm();
		public abstract void RenderHtmlContent();
		public abstract void RenderHtmlCloseForm();
		public abstract short ExecuteStartEvent();
		public abstract void DispatchEvents();
		public abstract GXWebForm GetForm();
		public abstract string GetPgmname();
		public abstract string GetPgmdesc();

		public virtual bool HasEnterEvent() => false;

		public virtual string GetSelfLink() => "";

		public virtual void initialize_properties()
		{
		}

		public virtual bool SupportAjaxEvent() => false;

		/// <summary>A page drawn inside another takes its parameters here; one without its own takes none.</summary>
		public virtual void setparameters(Object[] obj)
		{
		}

		/// <summary>A page drawn inside another writes itself into the response and answers nothing more.</summary>
		public virtual string getresponse(string sGXDynURL) => "";

		/// <summary>The events' descriptions are for the JavaScript client, which is not served.</summary>
		public virtual void InitializeDynEvents()
		{
		}

		protected void setEventMetadata(string eventName, string metadata)
		{
		}

		protected static HttpRequest Request => HttpContext.Current.Request;

		/// <summary>
		/// The posted value of a field. Where a name comes more than once (the hidden _EventName
		/// and the button that was pressed), the last value that is not empty counts.
		/// </summary>
		protected string cgiGet(string name) => Posted.TryGetValue(name, out string value) ? value : "";

		protected void ChangePostValue(string name, string value) => Posted[name] = value;

		protected void DeletePostValue(string name) => Posted.Remove(name);

		Dictionary<string, string> Posted
		{
			get
			{
				if (posted == null)
				{
					posted = new Dictionary<string, string>();
					NameValueCollection form = Request.Form;
					foreach (string key in form.AllKeys)
						if (key != null)
							posted[key] = Array.FindLast(form.GetValues(key), v => v.Length > 0) ?? "";
					GXWebGrid.MarkModifiedRows(posted);
					RowEventProperties(posted);
				}
				return posted;
			}
		}

		/// <summary>
		/// The client sends a row's event with the properties of that row's controls under the
		/// controls' names: the form holds them as name_row_Property (RowProperty), and for the
		/// event of row "0001" (E'EVENT'.0001) each stands for name_Property, which the page reads.
		/// </summary>
		static void RowEventProperties(Dictionary<string, string> posted)
		{
			string eventName = posted.TryGetValue("_EventName", out string value) ? value : "";
			int dot = eventName.LastIndexOf('.');
			string row = eventName.StartsWith("E", StringComparison.Ordinal) && dot > 0 ? eventName.Substring(dot + 1) : "";
			if (row.Length == 0)
				return;
			foreach (string key in new List<string>(posted.Keys))
			{
				int at = key.LastIndexOf("_" + row + "_", StringComparison.Ordinal);
				if (at > 0 && key.IndexOf('_', at + row.Length + 2) < 0)
					posted[key.Remove(at, row.Length + 1)] = posted[key];
			}
		}

		/// <summary>Fills a structured value or a collection from the JSON that the form posted in a hidden field; nothing posted leaves it as it is.</summary>
		protected void ajax_req_read_hidden_sdt(string json, object sdt)
		{
			if (string.IsNullOrEmpty(json))
				return;
			(sdt as IList)?.Clear();
			Json.Fill(sdt, new JavaScriptSerializer().DeserializeObject(json));
		}

		/// <summary>The name of an uploaded file, without its extension.</summary>
		protected string CGIGetFileName(string name) => Path.GetFileNameWithoutExtension(UploadedFile(name));

		/// <summary>The extension of an uploaded file, without the dot.</summary>
		protected string CGIGetFileType(string name) => Path.GetExtension(UploadedFile(name)).TrimStart('.');

		string UploadedFile(string name) => Request.Files[name]?.FileName ?? cgiGet(name);

		/// <summary>
		/// The URL's parameters in order: "page.aspx?INS,4,1", as formatLink writes them, or
		/// "page.aspx?Mode=INS&amp;NotaId=4", where GetPar takes them by name.
		/// </summary>
		protected string GetFirstPar(string name)
		{
			nextParameter = 0;
			return GetPar(name);
		}

		protected string GetPar(string name)
		{
			if (Request.Url.Query.Contains("="))
				return Request.QueryString[name] ?? "";
			return GetNextPar();
		}

		protected string GetNextPar()
		{
			if (parameters == null)
			{
				string query = Request.Url.Query.TrimStart('?');
				parameters = query.Contains("=") ? Array.ConvertAll(Request.QueryString.AllKeys, key => Request.QueryString[key])
					: Array.ConvertAll(query.Split(','), HttpUtility.UrlDecode);
			}
			return nextParameter < parameters.Length ? parameters[nextParameter++] : "";
		}

		/// <summary>A link to a page with its parameters in order, already encoded by the caller.</summary>
		protected string formatLink(string url, object[] parms, string[] parmNames)
		{
			return parms.Length == 0 ? url : url + "?" + string.Join(",", parms);
		}

		protected string formatLink(string url) => url;

		protected string UrlEncode(string value) => HttpUtility.UrlEncode(value ?? "");

		/// <summary>The page goes to another one once its events are done.</summary>
		protected void CallWebObject(string url)
		{
			context.wjLoc = url;
		}

		/// <summary>A call from the JavaScript client comes only with an AJAX request, which is not served.</summary>
		protected bool IsValidAjaxCall(bool insideAjaxCall) => !insideAjaxCall || context.isAjaxRequest();

		/// <summary>The client encrypts what it names in the first parameter; with no client, nothing is encrypted.</summary>
		protected string DecryptAjaxCall(string value) => value;

		protected void setAjaxCallMode() => ajaxCallMode = true;

		protected void setAjaxEventMode() => ajaxCallMode = true;

		protected bool isAjaxCallMode() => ajaxCallMode;

		protected bool isFullAjaxMode() => false;

		protected void dyncall(string method)
		{
			throw new NotSupportedException("The JavaScript client is not served, so no method is called through it: " + method);
		}

		/// <summary>The page is drawn whole on every request, so a changed value needs no message to the client.</summary>
		protected void AssignAttri(string componentPrefix, bool sendAjax, string name, string value)
		{
		}

		protected void AssignAttri(string componentPrefix, bool sendAjax, string name, bool value)
		{
		}

		protected void AssignProp(string componentPrefix, bool sendAjax, string control, string property, string value, bool sendNow)
		{
		}

		protected void AddString(string text) => context.WriteHtmlText(text);

		protected void enableOutput() => context.OutputEnabled = true;

		protected void disableOutput() => context.OutputEnabled = false;

		protected bool isOutputEnabled() => context.OutputEnabled;

		/// <summary>Script files are not served (the client is not to be had); the flag is kept all the same.</summary>
		protected void enableJsOutput() => jsOutput = true;

		protected void disableJsOutput() => jsOutput = false;

		protected bool isJsOutputEnabled() => jsOutput;

		/// <summary>No style sheet of the theme is shipped, so none is linked.</summary>
		protected void AddStyleSheetFile(string file, string query)
		{
		}

		protected void AddThemeStyleSheetFile(string prefix, string file, string query)
		{
		}

		protected void CloseStyles()
		{
		}

		/// <summary>The single-page mode of the client is not served.</summary>
		protected void ValidateSpaRequest()
		{
		}

		/// <summary>These send the state that the JavaScript client keeps; there is no client to keep it.</summary>
		protected void SendAjaxEncryptionKey()
		{
		}

		protected void SendSecurityToken(string prefix)
		{
		}

		protected void SendComponentObjects()
		{
		}

		protected void SendServerCommands()
		{
		}

		protected void SendState()
		{
		}

		/// <summary>Changes with every build of the program.</summary>
		protected string GetCacheInvalidationToken() => GetType().Assembly.ManifestModule.ModuleVersionId.ToString("N");

		protected string Encrypt64(string value, string key) => Crypto.Encrypt64(value, key);

		protected string Decrypt64(string value, string key) => Crypto.Decrypt64(value, key);

		/// <summary>A keyed hash of the value, with which the page checks on a post what it sent.</summary>
		protected string GetEncryptedHash(string value, string key) => Crypto.Hash(value, key);

		/// <summary>The value signed with the server's key.</summary>
		protected string GetSecureSignedToken(string componentPrefix, string value, IGxContext context)
		{
			return Crypto.Hash(componentPrefix + value, Crypto.GetServerKey());
		}

		protected string GetSecureSignedToken(string componentPrefix, GxUserType value, IGxContext context)
		{
			return GetSecureSignedToken(componentPrefix, value.ToJSonString(), context);
		}

		/// <summary>A date (or date and time) signed with the server's key, by its value rather than its picture.</summary>
		protected string GetSecureSignedToken(string componentPrefix, DateTime value, IGxContext context)
		{
			return GetSecureSignedToken(componentPrefix, value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), context);
		}

		/// <summary>The response is written as the page goes; this sends what is written so far.</summary>
		protected override void flushBuffer()
		{
			HttpContext.Current?.Response.Flush();
		}
	}

	/// <summary>The frame around the pages: it runs the page that it holds and draws it inside itself.</summary>
	public abstract partial class GXMasterPage : GXHttpHandler
	{
		protected GXDataArea DataArea;

		/// <summary>The page that this frame holds; single-page requests are not served, so isSpa changes nothing.</summary>
		public void setDataArea(GXDataArea dataArea, bool isSpa)
		{
			DataArea = dataArea;
		}

		public abstract void master_styles();
	}
}
