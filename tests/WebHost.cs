using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using NUnit.Framework;

namespace Tests
{
	/// <summary>
	/// The real host, as ./start runs it: fastcgi-mono-server4 with the built web/ folder behind
	/// nginx, on free loopback ports, over the tests' database file (Db.Fresh makes it new). It
	/// starts with the first test that asks for it and stops after the last test.
	/// </summary>
	class WebHost
	{
		static WebHost running;
		readonly string site = Path.Combine(Path.GetTempPath(), "webhost-" + Guid.NewGuid().ToString("N"));
		readonly List<Process> processes = new List<Process>();
		readonly System.Text.StringBuilder output = new System.Text.StringBuilder();
		public readonly int Port = FreePort();

		public static WebHost Running => running ?? (running = new WebHost());

		WebHost()
		{
			string web = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "web"));
			string database = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DataBaseFile"]);
			Directory.CreateDirectory(site);
			File.WriteAllText(Path.Combine(site, "web.config"), File.ReadAllText(Path.Combine(web, "web.config")).Replace("App_Data/podologia.sqlite", database));
			Start("ln", "-s " + Path.Combine(web, "bin") + " " + Path.Combine(site, "bin")).WaitForExit();
			int fastcgi = FreePort();
			File.WriteAllText(Path.Combine(site, "nginx.conf"), File.ReadAllText(Path.Combine(web, "nginx.conf"))
				.Replace("@RUN@", site).Replace("@WEB@", site).Replace("@PORT@", Port.ToString()).Replace("@FASTCGI@", fastcgi.ToString()));
			processes.Add(Start("fastcgi-mono-server4", "/applications=/:" + site + " /socket=tcp:127.0.0.1:" + fastcgi));
			processes.Add(Start("nginx", "-e " + site + "/nginx-error.log -c " + site + "/nginx.conf"));
			for (DateTime until = DateTime.Now.AddSeconds(60); new Browser(this).Get("login.aspx").Status != HttpStatusCode.OK; System.Threading.Thread.Sleep(500))
				if (DateTime.Now > until)
					throw new TimeoutException("The host did not answer on port " + Port + ":\n" + output);
		}

		/// <summary>The servers' own output is read (so that a full pipe never stops them) and told when they do not answer.</summary>
		Process Start(string program, string arguments)
		{
			Process p = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
			p.OutputDataReceived += (sender, e) => output.AppendLine(e.Data);
			p.ErrorDataReceived += (sender, e) => output.AppendLine(e.Data);
			p.BeginOutputReadLine();
			p.BeginErrorReadLine();
			return p;
		}

		static int FreePort()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		public static void Stop()
		{
			if (running == null)
				return;
			// Asked to stop (nginx then stops its workers, which hold the output pipes too).
			foreach (Process p in running.processes)
				running.Start("kill", "-TERM " + p.Id).WaitForExit();
			foreach (Process p in running.processes)
				if (!p.WaitForExit(10000))
					p.Kill();
			Directory.Delete(running.site, true);
			running = null;
		}
	}

	[SetUpFixture]
	public class WebHostLifetime
	{
		[OneTimeTearDown]
		public void StopTheHost() => WebHost.Stop();
	}

	/// <summary>A page's tests: each on a fresh database, with a browser signed in as the seed's administrator.</summary>
	public abstract class AdminPageTest
	{
		internal Browser browser;

		[SetUp]
		public void SignedIn()
		{
			Db.Fresh();
			browser = new Browser(WebHost.Running);
			browser.SignIn("ADMIN", "admin123");
		}
	}

	/// <summary>A browser without scripts: it keeps its cookies and posts a form with every field it holds.</summary>
	class Browser
	{
		readonly CookieContainer cookies = new CookieContainer();
		readonly string site;

		public Browser(WebHost host)
		{
			site = "http://127.0.0.1:" + host.Port + "/";
		}

		public Page Get(string path) => Send(path, null);

		/// <summary>Posts the page's form as it stands, with these fields changed, and the button of the event pressed.</summary>
		public Page Post(string path, Page page, string eventName, params string[] nameValues)
		{
			List<KeyValuePair<string, string>> fields = page.Fields();
			for (int i = 0; i < nameValues.Length; i += 2)
			{
				int at = fields.FindIndex(f => f.Key == nameValues[i]);
				KeyValuePair<string, string> field = new KeyValuePair<string, string>(nameValues[i], nameValues[i + 1]);
				if (at < 0)
					fields.Add(field);
				else
					fields[at] = field;
			}
			fields.Add(new KeyValuePair<string, string>("_EventName", eventName));
			return Send(path, string.Join("&", fields.Select(f => WebUtility.UrlEncode(f.Key) + "=" + WebUtility.UrlEncode(f.Value))));
		}

		public Page SignIn(string user, string password)
		{
			return Post("login.aspx", Get("login.aspx"), "ENTER", "vUSUARIOID", user, "vCONTRASENA", password);
		}

		Page Send(string path, string form)
		{
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(site + path.TrimStart('/'));
			request.CookieContainer = cookies;
			request.AllowAutoRedirect = false;
			if (form != null)
			{
				request.Method = "POST";
				request.ContentType = "application/x-www-form-urlencoded";
				using (StreamWriter body = new StreamWriter(request.GetRequestStream()))
					body.Write(form);
			}
			try
			{
				return Read((HttpWebResponse)request.GetResponse());
			}
			catch (WebException e) when (e.Response != null)
			{
				return Read((HttpWebResponse)e.Response);
			}
			catch (WebException)
			{
				return new Page(0, "", "");
			}
		}

		static Page Read(HttpWebResponse response)
		{
			using (response)
			using (StreamReader body = new StreamReader(response.GetResponseStream()))
				return new Page(response.StatusCode, response.Headers["Location"] ?? "", body.ReadToEnd());
		}
	}

	class Page
	{
		public readonly HttpStatusCode Status;
		public readonly string Location;
		public readonly string Html;

		public Page(HttpStatusCode status, string location, string html)
		{
			Status = status;
			Location = location;
			Html = html;
		}

		static string Attribute(string tag, string name)
		{
			Match m = Regex.Match(tag, "\\b" + name + "=(?:\"([^\"]*)\"|'([^']*)')");
			return WebUtility.HtmlDecode(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value);
		}

		/// <summary>What the browser posts: inputs (a check box when ticked), and each list's selected value or else its first.</summary>
		public List<KeyValuePair<string, string>> Fields()
		{
			List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
			foreach (Match input in Regex.Matches(Html, "<input\\b[^>]*>"))
			{
				string tag = input.Value, name = Attribute(tag, "name");
				if (name.Length > 0 && !tag.Contains(" disabled") && (!tag.Contains("type=\"checkbox\"") || tag.Contains(" checked")))
					fields.Add(new KeyValuePair<string, string>(name, Attribute(tag, "value")));
			}
			foreach (Match select in Regex.Matches(Html, "<select name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
			{
				Match option = Regex.Match(select.Groups[2].Value, "<option value=\"([^\"]*)\" selected");
				if (!option.Success)
					option = Regex.Match(select.Groups[2].Value, "<option value=\"([^\"]*)\"");
				fields.Add(new KeyValuePair<string, string>(select.Groups[1].Value, WebUtility.HtmlDecode(option.Groups[1].Value)));
			}
			return fields;
		}

		/// <summary>The messages that the page lists.</summary>
		public string[] Messages() => Regex.Matches(Html, "ErrorViewer(?:Error|Message)\">([^<]*)<").Cast<Match>().Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToArray();

		/// <summary>The event that the button with that id posts, as the page draws it.</summary>
		public string Event(string id) => WebUtility.HtmlDecode(Regex.Match(Html, "id=\"" + id + "\" name=\"_EventName\" value=\"([^\"]*)\"").Groups[1].Value);

		/// <summary>The text that the page shows in the element with that id.</summary>
		public string Text(string id) => WebUtility.HtmlDecode(Regex.Match(Html, "id=\"" + id + "\"[^>]*>([^<]*)<").Groups[1].Value).Trim();
	}
}
