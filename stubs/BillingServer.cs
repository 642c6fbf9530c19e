// Stand-in for the vendor's registration and payment (billing) server, which is not rebuilt: a
// small HTTP server on this machine at the address the program's setting DALRAREN_SERVER names
// (default http://localhost:8080/). It registers returns (getpid), answers their status
// (getstatus; a registered return is "ELF NOT PAID" and never becomes paid through any request),
// answers e-file and support posts with that status, shows a page in place of the payment pages,
// and serves the print templates from one folder. Only SetStatus, called by a test's own code,
// changes a status; no key, date or setting does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace BillingStandIn
{
	public class BillingServer
	{
		private readonly HttpListener listener = new HttpListener();
		private readonly string templates;
		private readonly Dictionary<string, string> pids = new Dictionary<string, string>();
		private readonly Dictionary<string, string> statuses = new Dictionary<string, string>();

		/// <summary>
		/// in_prefix: the address to answer on, e.g. "http://localhost:8080/"; in_templates: the
		/// folder of print templates, by default "templates" beside this assembly.
		/// </summary>
		public BillingServer(string in_prefix, string in_templates)
		{
			listener.Prefixes.Add(in_prefix.EndsWith("/") ? in_prefix : in_prefix + "/");
			templates = in_templates ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "templates");
		}

		public void Start()
		{
			listener.Start();
			listener.BeginGetContext(Answer, null);
		}

		public void Stop()
		{
			listener.Close();
		}

		/// <summary>
		/// Sets the status of a registered return: for a test's own use only.
		/// </summary>
		public void SetStatus(string pid, string status)
		{
			lock (statuses) statuses[pid] = status;
		}

		private void Answer(IAsyncResult ar)
		{
			HttpListenerContext c;
			try
			{
				c = listener.EndGetContext(ar);
				listener.BeginGetContext(Answer, null);
			}
			catch (Exception)
			{
				return;
			}
			try
			{
				Serve(c);
			}
			catch (Exception e)
			{
				Console.WriteLine("Billing stand-in: " + e.Message);
			}
			c.Response.Close();
		}

		private void Serve(HttpListenerContext c)
		{
			string path = c.Request.Url.AbsolutePath.Trim('/');
			Dictionary<string, string> vars = Form(c.Request);
			string text;
			if (path == "getpid")
				text = Register(Get(vars, "ein"), Get(vars, "product"));
			else if (path == "getstatus")
				text = Status(Get(vars, "pid"));
			else if (path == "elf" || path == "elf2")
				text = Status(Pid(vars));
			else if (path == "support")
				text = "Support request received for " + Field(vars, "einCOID") + " " + Field(vars, "rCONAME") + ".";
			else if (path.StartsWith("pay"))
			{
				c.Response.ContentType = "text/html";
				text = "<html><body><h3>Payment</h3><p>Return " + WebUtility.HtmlEncode(Get(vars, "spid")) + ": " + WebUtility.HtmlEncode(Status(Get(vars, "spid"))) + ".</p><p>Payment is taken by the vendor's billing service; this stand-in takes none.</p></body></html>";
			}
			else
			{
				string file = Path.GetFullPath(Path.Combine(templates, path));
				if (path.Contains("..") || !File.Exists(file))
				{
					c.Response.StatusCode = 404;
					return;
				}
				byte[] pdf = File.ReadAllBytes(file);
				c.Response.ContentType = "application/pdf";
				c.Response.OutputStream.Write(pdf, 0, pdf.Length);
				return;
			}
			byte[] b = Encoding.UTF8.GetBytes(text);
			c.Response.OutputStream.Write(b, 0, b.Length);
		}

		/// <summary>
		/// The id of the return registered for an EIN and product; a new one (unpaid) the first time.
		/// </summary>
		private string Register(string ein, string product)
		{
			if (ein.Length == 0)
				return "";
			lock (statuses)
			{
				string pid;
				if (!pids.TryGetValue(ein + "|" + product, out pid))
				{
					pid = Guid.NewGuid().ToString("N").Substring(0, 12).ToUpperInvariant();
					pids[ein + "|" + product] = pid;
					statuses[pid] = "ELF NOT PAID";
				}
				return pid;
			}
		}

		private string Status(string pid)
		{
			lock (statuses)
			{
				string status;
				return pid != null && statuses.TryGetValue(pid, out status) ? status : "NOT REGISTERED";
			}
		}

		/// <summary>
		/// The id of a posted return: its spid, else the id registered for its EIN.
		/// </summary>
		private string Pid(Dictionary<string, string> vars)
		{
			if (Field(vars, "spid").Length > 0)
				return Field(vars, "spid");
			lock (statuses)
			{
				foreach (KeyValuePair<string, string> p in pids)
					if (p.Key.StartsWith(Field(vars, "einCOID") + "|"))
						return p.Value;
			}
			return null;
		}

		private static string Get(Dictionary<string, string> vars, string name)
		{
			string value;
			return vars.TryGetValue(name, out value) ? value : "";
		}

		/// <summary>
		/// A field of a posted return, which comes as the program stores it: "." before a value,
		/// "#" before an overridden one.
		/// </summary>
		private static string Field(Dictionary<string, string> vars, string name)
		{
			string value = Get(vars, name);
			return value.StartsWith(".") || value.StartsWith("#") ? value.Substring(1) : value;
		}

		/// <summary>
		/// The query's and the form-encoded body's name=value pairs.
		/// </summary>
		private static Dictionary<string, string> Form(HttpListenerRequest r)
		{
			string body = "";
			if (r.HasEntityBody)
				using (StreamReader sr = new StreamReader(r.InputStream, Encoding.UTF8))
					body = sr.ReadToEnd();
			Dictionary<string, string> vars = new Dictionary<string, string>();
			foreach (string pair in (r.Url.Query.TrimStart('?') + "&" + body).Split('&'))
			{
				int eq = pair.IndexOf('=');
				if (eq > 0)
					vars[Uri.UnescapeDataString(pair.Substring(0, eq).Replace('+', ' '))] = Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
			}
			return vars;
		}
	}
}
