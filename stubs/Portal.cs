// Stand-in for the ependyseis.gr MIS portal, which cannot be reached from these machines. It serves
// only what sEpendyseis walks: login, the call list, the submissions list, a submission, and its edit
// mode (edit.html). It keeps every saved row per submission, section, tab and sub-tab, shows the rows
// back in the grids, and prints all it holds as text at /mis/data.
// Start: mono Portal.exe [port] [delay], default 8765; the program finds it through mUrl in sample.xml.
// With a delay (ms), a grid shows up that long after its tab is opened, as when the real portal loads it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;

namespace Portal
{
    public class Server : IDisposable
    {
        static readonly string[] Submissions = { "1", "2" };
        readonly HttpListener listener = new HttpListener();
        readonly HashSet<string> sessions = new HashSet<string>();
        readonly Dictionary<string, List<Dictionary<string, string>>> store = new Dictionary<string, List<Dictionary<string, string>>>();
        public int GridDelay;

        static void Main(string[] args)
        {
            new Server(args.Length > 0 ? int.Parse(args[0]) : 8765) { GridDelay = args.Length > 1 ? int.Parse(args[1]) : 0 };
            Thread.Sleep(Timeout.Infinite);
        }

        public Server(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Stand-in portal on http://127.0.0.1:" + port + "/mis/");
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext c;
                try { c = listener.GetContext(); }
                catch (Exception) { return; }
                try { Handle(c); }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    c.Response.StatusCode = 500;
                    c.Response.Close();
                }
            }
        }

        void Handle(HttpListenerContext c)
        {
            var path = c.Request.Url.AbsolutePath;
            var query = c.Request.QueryString;
            var form = HttpUtility.ParseQueryString(new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd());
            var session = c.Request.Cookies["session"];
            var loggedIn = session != null && sessions.Contains(session.Value);

            if (path == "/mis/data")
            {
                Send(c, "text/plain", Dump());
            }
            else if (path == "/mis/" && c.Request.HttpMethod == "POST")
            {
                if (!string.IsNullOrEmpty(form["user"]) && !string.IsNullOrEmpty(form["password"]))
                {
                    var id = Guid.NewGuid().ToString("N");
                    sessions.Add(id);
                    c.Response.AppendCookie(new Cookie("session", id, "/"));
                }
                Redirect(c, "/mis/");
            }
            else if (!loggedIn)
            {
                if (path != "/mis/")
                {
                    c.Response.StatusCode = 403;
                }
                Send(c, "text/html", Page("Είσοδος", "<form method=\"post\" action=\"/mis/\">Όνομα χρήστη <input id=\"LoginControl1_txtLoginName\" name=\"user\"> Κωδικός <input id=\"LoginControl1_txtPassword\" name=\"password\" type=\"password\"> <input id=\"LoginControl1_btnLogin\" type=\"submit\" value=\"Είσοδος\"></form>"));
            }
            else if (path == "/mis/")
            {
                Send(c, "text/html", Page("Αρχική", "Έχετε συνδεθεί."));
            }
            else if (path == "/mis/SAMIS/Common/Controls/SubmissionCallInfo/samis_submission.list")
            {
                Send(c, "text/html", Page("Πρόσκληση " + HttpUtility.HtmlEncode(query["callid"]), "<input type=\"button\" value=\"Συνέχεια\" onclick=\"location.href='/mis/submissions'\">"));
            }
            else if (path == "/mis/submissions")
            {
                Send(c, "text/html", Page("Υποβολές", "<table>" + string.Concat(Submissions.Select((id, i) => "<tr><td id=\"Indexselect1xuwgListIndex_r_" + i + "\"><a href=\"/mis/submission?id=" + id + "\">Υποβολή " + id + "</a></td></tr>")) + "</table>"));
            }
            else if (path == "/mis/submission" && Submissions.Contains(query["id"]))
            {
                Send(c, "text/html", Page("Υποβολή " + query["id"], "<a class=\"cspbItm\" href=\"/mis/edit?id=" + query["id"] + "\">Επεξεργασία</a>"));
            }
            else if (path == "/mis/edit" && Submissions.Contains(query["id"]))
            {
                var prefix = query["id"] + "/";
                var rows = store.Where(k => k.Key.StartsWith(prefix)).ToDictionary(k => k.Key.Substring(prefix.Length), k => k.Value);
                var html = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "edit.html"));
                Send(c, "text/html", html.Replace("%SUB%", query["id"]).Replace("%DELAY%", GridDelay.ToString()).Replace("%DATA%", new JavaScriptSerializer().Serialize(rows)));
            }
            else if (path == "/mis/save" && c.Request.HttpMethod == "POST")
            {
                // form: key (submission/section/tab/sub-tab), row (-1 adds one), then the fields.
                List<Dictionary<string, string>> rows;
                if (!store.TryGetValue(form["key"], out rows))
                {
                    store[form["key"]] = rows = new List<Dictionary<string, string>>();
                }
                var row = form.AllKeys.Where(k => k != "key" && k != "row").ToDictionary(k => k, k => form[k]);
                var index = int.Parse(form["row"]);
                if (index >= 0 && index < rows.Count)
                {
                    rows[index] = row;
                }
                else
                {
                    rows.Add(row);
                }
                Send(c, "application/json", new JavaScriptSerializer().Serialize(rows));
            }
            else
            {
                c.Response.StatusCode = 404;
                Send(c, "text/html", Page("Δεν βρέθηκε", "Η σελίδα δεν βρέθηκε."));
            }
        }

        // One line a row: submission/section/tab/sub-tab #row, then field=value, tab-separated.
        string Dump()
        {
            var text = new StringBuilder();
            foreach (var rows in store.OrderBy(k => k.Key))
            {
                for (var i = 0; i < rows.Value.Count; i++)
                {
                    text.AppendLine(rows.Key + " #" + i + "\t" + string.Join("\t", rows.Value[i].Select(f => f.Key + "=" + f.Value)));
                }
            }
            return text.ToString();
        }

        static string Page(string title, string body)
        {
            return "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + title + "</title></head><body><h2>" + title + "</h2>" + body + "</body></html>";
        }

        static void Redirect(HttpListenerContext c, string url)
        {
            c.Response.Redirect(url);
            c.Response.Close();
        }

        static void Send(HttpListenerContext c, string type, string body)
        {
            var bytes = Encoding.UTF8.GetBytes(body);
            c.Response.ContentType = type + "; charset=utf-8";
            c.Response.ContentLength64 = bytes.Length;
            c.Response.OutputStream.Write(bytes, 0, bytes.Length);
            c.Response.Close();
        }
    }
}
