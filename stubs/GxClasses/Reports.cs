// Stand-in for the runtime library: the reports (procedures whose output is a document) and the
// loading of a class by its name. Written from this project's own calls. The document format of the
// product's reports is not rebuilt: a report is plain HTML, its title, its parameters, one row a line
// and its totals.
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Web;

namespace GeneXus.Procedure
{
	/// <summary>
	/// A report. Opened by URL (report.aspx?1,2024-03-01,...) it is an HTTP handler: its webExecute
	/// takes the parameters in order (GetNextPar) and runs it, and the document goes to the response.
	/// Called by a program, it writes the document to a new file in the folder that the setting
	/// ReportsFolder names.
	/// </summary>
	public abstract partial class GXWebReport : GXProcedure, IHttpHandler
	{
		TextWriter document;
		bool toResponse;
		string[] parameters;
		int nextParameter;

		public bool IsReusable => false;

		public abstract void webExecute();

		public void ProcessRequest(HttpContext httpContext)
		{
			httpContext.Response.ContentType = "text/html";
			httpContext.Response.ContentEncoding = Encoding.UTF8;
			document = httpContext.Response.Output;
			toResponse = true;
			try
			{
				webExecute();
			}
			finally
			{
				context.CloseConnections();
			}
		}

		protected string GetNextPar()
		{
			if (parameters == null)
				parameters = Array.ConvertAll(HttpContext.Current.Request.Url.Query.TrimStart('?').Split(','), WebUtility.UrlDecode);
			return nextParameter < parameters.Length ? parameters[nextParameter++] : "";
		}

		/// <summary>Begins the document with its title and then each parameter: a name, then its value.</summary>
		protected void OpenReport(string title, params string[] namesAndValues)
		{
			if (!toResponse)
				document = NewFile();
			document.Write("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"/><title>" + Text(title) + "</title></head><body>\n<h1>" + Text(title) + "</h1>\n");
			WritePairs("parameters", namesAndValues);
			document.Write("<table class=\"rows\">\n");
		}

		protected void ReportColumns(params string[] titles) => WriteLine("th", titles);

		protected void ReportRow(params string[] cells) => WriteLine("td", cells);

		/// <summary>Ends the rows and the document with the totals: a name, then its value.</summary>
		protected void CloseReport(params string[] namesAndValues)
		{
			document.Write("</table>\n");
			WritePairs("totals", namesAndValues);
			document.Write("</body></html>\n");
			if (toResponse)
				document.Flush();
			else
				document.Close();
			document = null;
		}

		void WriteLine(string cell, string[] values)
		{
			StringBuilder line = new StringBuilder("<tr>");
			foreach (string value in values)
				line.Append("<" + cell + ">" + Text(value) + "</" + cell + ">");
			document.Write(line.Append("</tr>\n"));
		}

		void WritePairs(string kind, string[] namesAndValues)
		{
			document.Write("<table class=\"" + kind + "\">\n");
			for (int i = 0; i + 1 < namesAndValues.Length; i += 2)
				document.Write("<tr><th>" + Text(namesAndValues[i]) + "</th><td>" + Text(namesAndValues[i + 1]) + "</td></tr>\n");
			document.Write("</table>\n");
		}

		/// <summary>
		/// WebUtility, not HttpUtility: under Mono, HttpUtility outside a request sets up the web
		/// configuration, after which a program's own settings (App.config) are no longer read.
		/// </summary>
		static string Text(string value) => WebUtility.HtmlEncode((value ?? "").Trim());

		/// <summary>A new file named after the report and the moment it runs; it never overwrites another.</summary>
		TextWriter NewFile()
		{
			string folder = ConfigurationManager.AppSettings["ReportsFolder"];
			if (string.IsNullOrEmpty(folder))
				throw new ConfigurationErrorsException("The setting ReportsFolder is missing.");
			folder = Path.IsPathRooted(folder) ? folder : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
			Directory.CreateDirectory(folder);
			string file = Path.Combine(folder, GetType().Name + "-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff", CultureInfo.InvariantCulture) + ".html");
			return new StreamWriter(new FileStream(file, FileMode.CreateNew), new UTF8Encoding(false));
		}
	}
}

namespace GeneXus.Metadata
{
	public static partial class ClassLoader
	{
		/// <summary>An object of the class that fullName names, made with those constructor arguments.</summary>
		public static object GetInstance(string assemblyName, string fullName, object[] args)
		{
			foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type type = assembly.GetType(fullName);
				if (type != null)
					return Activator.CreateInstance(type, args);
			}
			throw new TypeLoadException("No class " + fullName + " is loaded.");
		}

		/// <summary>
		/// Makes an object of the class with the constructor arguments and calls its method of that
		/// name with args; what the method gives back through ref parameters is left in args.
		/// </summary>
		public static void Execute(string assemblyName, string nameSpace, string className, object[] ctorArgs, string methodName, object[] args)
		{
			object target = GetInstance(assemblyName, nameSpace + "." + className, ctorArgs);
			MethodInfo method = Array.Find(target.GetType().GetMethods(), m => m.Name == methodName && m.GetParameters().Length == args.Length);
			if (method == null)
				throw new MissingMethodException(nameSpace + "." + className, methodName);
			try
			{
				method.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}
	}
}
