/*
 * Starts a private copy of the built site for the tests and gives them HTTP and database access to
 * it. The constructor walks up from the test binaries to the folder holding start.sh and copies
 * its site folder to a new temp folder. It deletes the database, applies any appSettings overrides
 * and launches start.sh on a free loopback port. It then polls a warmup page until that answers
 * 200 or three minutes pass. Tests use Get, Html, Post and PostBack for pages and Sql for the
 * SQLite file; Dispose stops the process and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EVBERA.Web.Studio.Tests
{
    /// <summary>
    /// A running copy of the built site (../site) on a free loopback port, started through
    /// ../start.sh, with a fresh database and the given appSettings.
    /// </summary>
    public class Site : IDisposable
    {
        public const string Admin = "admin@portal.local";

        private readonly Process _process;
        private readonly string _folder;
        private readonly int _port;

        public Site() : this(new Dictionary<string, string>())
        {
        }

        internal Site(IDictionary<string, string> settings)
        {
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "start.sh"))) root = Path.GetDirectoryName(root);
            _folder = Path.Combine(Path.GetTempPath(), "evbera-site-" + Guid.NewGuid().ToString("N"));
            Copy(Path.Combine(root, "site"), _folder);
            // Removing the copied database makes the site start on a new one.
            File.Delete(Path.Combine(_folder, "App_Data", "portal.db"));
            var config = new XmlDocument();
            config.Load(Path.Combine(_folder, "web.config"));
            foreach (var setting in settings)
            {
                ((XmlElement)config.SelectSingleNode("//appSettings/add[@key='" + setting.Key + "']")).SetAttribute("value", setting.Value);
            }
            config.Save(Path.Combine(_folder, "web.config"));

            // Binding port 0 lets the OS pick a free port, and the listener is stopped at once so
            // start.sh can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            _port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // start.sh receives the port first and then the site folder.
            _process = Process.Start(new ProcessStartInfo("bash", Path.Combine(root, "start.sh") + " " + _port + " " + _folder)
            {
                UseShellExecute = false
            });
            // Polls every 500 ms. A refused connection surfaces through Result as an
            // AggregateException and is ignored, and any status other than 200 also keeps the loop
            // going until the timeout.
            for (var started = DateTime.Now; ; Thread.Sleep(500))
            {
                try
                {
                    if (Get("/Products/Projects/Warmup.aspx").StatusCode == HttpStatusCode.OK) break;
                }
                catch (AggregateException)
                {
                }
                if (DateTime.Now - started > TimeSpan.FromMinutes(3)) throw new TimeoutException("The site did not start.");
            }
        }

        /// <summary>
        /// Copies recursively; File.Copy without overwrite needs a target with none of these files,
        /// which the fresh Guid folder guarantees.
        /// </summary>
        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (var file in Directory.GetFiles(from)) File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (var dir in Directory.GetDirectories(from)) Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
        }

        /// <summary>A client that does not follow redirects, signed in as the user with this e-mail.</summary>
        public HttpClient Client(string email = null)
        {
            // Redirects are not followed so tests can assert 302 and Location, and with no cookies
            // the Basic header alone identifies the user on each request.
            var client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, UseCookies = false })
            {
                BaseAddress = new Uri("http://127.0.0.1:" + _port),
                Timeout = TimeSpan.FromMinutes(3)
            };
            if (email != null)
            {
                // Every user signs in with the same fixed password, sent as Basic credentials
                // "email:password".
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(email + ":password")));
            }
            return client;
        }

        public HttpResponseMessage Get(string path, string email = null)
        {
            using (var client = Client(email)) return client.GetAsync(path).Result;
        }

        /// <summary>The page's HTML; fails unless the status is 200.</summary>
        public string Html(string path, string email = null)
        {
            var response = Get(path, email);
            var html = Body(response);
            // The body is read first so that a failed assertion shows it.
            Assert.True(response.StatusCode == HttpStatusCode.OK, path + " answered " + response.StatusCode + ":\n" + html);
            return html;
        }

        public static string Body(HttpResponseMessage response)
        {
            return response.Content.ReadAsStringAsync().Result;
        }

        public HttpResponseMessage Post(string path, IDictionary<string, string> form, string email = null)
        {
            using (var client = Client(email)) return client.PostAsync(path, new FormUrlEncodedContent(form)).Result;
        }

        /// <summary>
        /// Gets the page and posts its form back: its hidden fields plus these values. A key
        /// without "$" is a control's ID and stands for the field whose name ends in "$" + ID
        /// (unless a field has that very name); so does an "__EVENTTARGET" value.
        /// </summary>
        public HttpResponseMessage PostBack(string path, IDictionary<string, string> values, string email = null)
        {
            var html = Html(path, email);
            var form = HiddenFields(html);
            foreach (var value in values)
            {
                // A key is kept as is if it contains "$", starts with "__" or is the exact name of
                // a field. Otherwise, as with "feedName" on a page holding "ctl00$main$feedName",
                // it is replaced by that full name.
                var name = value.Key.Contains("$") || value.Key.StartsWith("__") || html.Contains("name=\"" + value.Key + "\"") ? value.Key : UniqueName(html, value.Key);
                // An __EVENTTARGET such as "lbCancel" is likewise expanded through the page's
                // __doPostBack call to the control's full unique name.
                form[name] = value.Key == "__EVENTTARGET" && !value.Value.Contains("$") ? UniqueName(html, value.Value) : value.Value;
            }
            return Post(path, form, email);
        }

        /// <summary>The page's hidden form fields (view state, event validation, ...), as a browser posts them.</summary>
        public static Dictionary<string, string> HiddenFields(string html)
        {
            var form = new Dictionary<string, string>();
            // The pattern requires type, then name, then value in this order and double quotes
            // around them. Values are HTML-decoded because a browser posts the raw text.
            foreach (Match hidden in Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]+)\"[^>]*? value=\"([^\"]*)\""))
            {
                form[hidden.Groups[1].Value] = WebUtility.HtmlDecode(hidden.Groups[2].Value);
            }
            return form;
        }

        private static string UniqueName(string html, string id)
        {
            // Takes the first name attribute or __doPostBack argument, quoted with ' or encoded as
            // &#39;, whose text ends in "$" + id.
            var match = Regex.Match(html, "(?:name=\"|__doPostBack\\(&#39;|__doPostBack\\(')([^\"&']*\\$" + Regex.Escape(id) + ")[\"&']");
            Assert.True(match.Success, "No field " + id + " in:\n" + html);
            return match.Groups[1].Value;
        }

        /// <summary>Runs SQL on the site's database; each "?" takes the next argument.</summary>
        public object Sql(string sql, params object[] args)
        {
            // Each call opens a new connection to the copy's database file. ExecuteScalar returns
            // the first column of the first row.
            using (var connection = new SqliteConnection("Data Source=" + Path.Combine(_folder, "App_Data", "portal.db")))
            {
                connection.Open();
                using (var command = new SqliteCommand(sql, connection))
                {
                    // The parameters are unnamed and positional, so each "?" takes the next
                    // argument in order.
                    foreach (var arg in args) command.Parameters.Add(new SqliteParameter { Value = arg });
                    return command.ExecuteScalar();
                }
            }
        }

        /// <summary>The id of the user with this e-mail.</summary>
        public string UserId(string email)
        {
            return (string)Sql("SELECT id FROM users WHERE email = ?", email);
        }

        /// <summary>Adds a user and returns the e-mail to sign in with.</summary>
        public string AddUser(string email, bool admin = false, bool outsider = false)
        {
            Sql("INSERT INTO users (id, email, first_name, last_name, is_admin, is_outsider) VALUES (?, ?, ?, 'Tester', ?, ?)",
                Guid.NewGuid().ToString(), email, email.Split('@')[0], admin ? 1 : 0, outsider ? 1 : 0);
            return email;
        }

        public void Dispose()
        {
            // Sends SIGTERM through kill, waits up to 30 seconds for the process to exit, then
            // deletes the copied folder.
            using (var kill = Process.Start("kill", "-TERM " + _process.Id)) kill.WaitForExit();
            _process.WaitForExit(30000);
            Directory.Delete(_folder, true);
        }
    }

    /// <summary>
    /// Binds the "site" collection name to the fixtures it lists; xUnit creates each once, shares
    /// it with every class in the collection and disposes it at the end.
    /// </summary>
    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<Site>, ICollectionFixture<CustomSite>
    {
    }
}
