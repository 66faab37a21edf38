/*
 * Stand-in for the outside servers (Facebook Graph API, crush service, update server, licence
 * service): a small HTTP/1.1 server on a TcpListener, one request per connection. Requests may
 * name an absolute URI (proxy style) or a path with a Host header; the host picks the service:
 * crushservice.example, www.product-updates.example, www.vendor.example, anything else the Graph
 * API (Graph.cs). Data holds the live state loaded from the data file (format in Program.cs);
 * requests change it, and every request runs under a lock on Data.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Standins
{
    public partial class Standin
    {
        private readonly string _updates;
        private TcpListener _listener;

        public Standin(string dataFile, string updatesFolder = null)
        {
            using (var reader = new JsonTextReader(new StreamReader(dataFile)))
            {
                reader.DateParseHandling = DateParseHandling.None;
                Data = JObject.Load(reader);
            }
            foreach (var name in new[] { "users", "posts", "albums", "messages", "crushes" })
            {
                if (Data[name] == null)
                {
                    Data[name] = new JArray();
                }
            }
            foreach (var prop in Data.Descendants().OfType<JProperty>().ToList())
            {
                if (prop.Name == "created_time")
                {
                    prop.Value = Iso(ResolveTime((string)prop.Value));
                }
                else if (prop.Name == "birthday")
                {
                    prop.Value = ResolveBirthday((string)prop.Value);
                }
            }
            _updates = updatesFolder == null ? null : Path.GetFullPath(updatesFolder);
        }

        /// <summary>
        /// The live state; lock it while reading it during requests.
        /// </summary>
        public JObject Data { get; private set; }

        /// <summary>
        /// The port listened on, known after Start.
        /// </summary>
        public int Port { get; private set; }

        /// <summary>
        /// Listens on 127.0.0.1:port; port 0 takes a free one.
        /// </summary>
        public void Start(int port)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener.Stop();
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(o => Serve(client));
            }
        }

        private class Request
        {
            public string Method, Host, Path, Base;
            public NameValueCollection Query;
        }

        private class Response
        {
            public int Status = 200;
            public string Type = "application/json";
            public byte[] Body;
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    var stream = client.GetStream();
                    var head = ReadHead(stream);
                    var lines = head.Split(new[] { "\r\n" }, StringSplitOptions.None);
                    var first = lines[0].Split(' ');
                    var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    foreach (var line in lines.Skip(1).Where(l => l.Contains(':')))
                    {
                        headers[line.Substring(0, line.IndexOf(':')).Trim()] = line.Substring(line.IndexOf(':') + 1).Trim();
                    }

                    string value;
                    byte[] body = new byte[0];
                    if (headers.TryGetValue("Content-Length", out value) && int.Parse(value) > 0)
                    {
                        if (headers.ContainsKey("Expect"))
                        {
                            Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                        }
                        body = new byte[int.Parse(value)];
                        for (int read = 0; read < body.Length;)
                        {
                            int n = stream.Read(body, read, body.Length - read);
                            if (n <= 0) break;
                            read += n;
                        }
                    }

                    var uri = first[1].StartsWith("/")
                        ? new Uri("http://" + (headers.TryGetValue("Host", out value) ? value : "localhost") + first[1])
                        : new Uri(first[1]);
                    var request = new Request
                    {
                        Method = first[0],
                        Host = uri.Host.ToLowerInvariant(),
                        Path = Uri.UnescapeDataString(uri.AbsolutePath),
                        Base = uri.GetLeftPart(UriPartial.Authority) + "/",
                        Query = ParseQuery(uri.Query.TrimStart('?'))
                    };
                    request.Query.Add(ParseQuery(Encoding.UTF8.GetString(body)));

                    Response response;
                    lock (Data)
                    {
                        response = Route(request);
                    }
                    Write(stream, "HTTP/1.1 " + response.Status + " " + (response.Status == 200 ? "OK" : "Error") + "\r\n" +
                        "Content-Type: " + response.Type + "\r\nContent-Length: " + response.Body.Length +
                        "\r\nConnection: close\r\n\r\n");
                    stream.Write(response.Body, 0, response.Body.Length);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
            }
        }

        private Response Route(Request r)
        {
            switch (r.Host)
            {
                case "crushservice.example":
                    return Crush(r);
                case "www.product-updates.example":
                    return Update(r);
                case "www.vendor.example":
                    // The licence service: every key is refused.
                    return r.Path == "/license.php" ? Text("INVALID") : NotFound();
                default:
                    return Graph(r);
            }
        }

        /// <summary>
        /// GetCrush answers "&lt;people with id as crush&gt;|&lt;mutual crush id&gt;|...".
        /// </summary>
        private Response Crush(Request r)
        {
            var pairs = (JArray)Data["crushes"];
            string source = r.Query["source"], dest = r.Query["dest"];
            switch (r.Path.ToLowerInvariant())
            {
                case "/getcrush.aspx":
                    string id = r.Query["id"];
                    var mine = pairs.Where(p => (string)p[0] == id).Select(p => (string)p[1]);
                    var mutual = mine.Where(m => pairs.Any(p => (string)p[0] == m && (string)p[1] == id));
                    int total = pairs.Count(p => (string)p[1] == id);
                    return Text(string.Join("|", new[] { total.ToString() }.Concat(mutual)));
                case "/addcrush.aspx":
                    if (!pairs.Any(p => (string)p[0] == source && (string)p[1] == dest))
                    {
                        pairs.Add(new JArray(source, dest));
                    }
                    return Text("OK");
                case "/removecrush.aspx":
                    foreach (var p in pairs.Where(p => (string)p[0] == source && (string)p[1] == dest).ToList())
                    {
                        p.Remove();
                    }
                    return Text("OK");
            }
            return NotFound();
        }

        /// <summary>
        /// Serves /updates/&lt;file&gt; from the update folder.
        /// </summary>
        private Response Update(Request r)
        {
            if (_updates == null || !r.Path.StartsWith("/updates/"))
            {
                return NotFound();
            }
            string file = Path.GetFullPath(Path.Combine(_updates, r.Path.Substring("/updates/".Length)));
            if (!file.StartsWith(_updates + Path.DirectorySeparatorChar) || !File.Exists(file))
            {
                return NotFound();
            }
            return new Response { Type = file.EndsWith(".xml") ? "text/xml" : "application/octet-stream", Body = File.ReadAllBytes(file) };
        }

        private static string ReadHead(Stream stream)
        {
            var bytes = new List<byte>();
            while (bytes.Count < 4 || bytes[bytes.Count - 1] != '\n' || bytes[bytes.Count - 3] != '\n')
            {
                int b = stream.ReadByte();
                if (b < 0) throw new IOException("connection closed");
                bytes.Add((byte)b);
            }
            return Encoding.ASCII.GetString(bytes.ToArray());
        }

        private static void Write(Stream stream, string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        private static NameValueCollection ParseQuery(string query)
        {
            var result = new NameValueCollection();
            foreach (var pair in query.Split('&').Where(p => p.Length > 0))
            {
                var kv = pair.Split(new[] { '=' }, 2);
                result[Unescape(kv[0])] = kv.Length > 1 ? Unescape(kv[1]) : "";
            }
            return result;
        }

        private static string Unescape(string s)
        {
            return Uri.UnescapeDataString(s.Replace('+', ' '));
        }

        private static Response Text(string text)
        {
            return new Response { Type = "text/plain", Body = Encoding.UTF8.GetBytes(text) };
        }

        private static Response NotFound()
        {
            return new Response { Status = 404, Type = "text/plain", Body = Encoding.UTF8.GetBytes("Not found") };
        }

        private static readonly Regex Relative = new Regex(@"^([+-]\d+)([dhm])$");

        /// <summary>
        /// "now", "-3d", "-5h", "-10m" relative to now, else an ISO date.
        /// </summary>
        private static DateTime ResolveTime(string text)
        {
            var m = Relative.Match(text ?? "");
            if (text == "now")
            {
                return DateTime.UtcNow;
            }
            if (!m.Success)
            {
                return DateTimeOffset.Parse(text, System.Globalization.CultureInfo.InvariantCulture).UtcDateTime;
            }
            int n = int.Parse(m.Groups[1].Value);
            return m.Groups[2].Value == "d" ? DateTime.UtcNow.AddDays(n) : m.Groups[2].Value == "h" ? DateTime.UtcNow.AddHours(n) : DateTime.UtcNow.AddMinutes(n);
        }

        /// <summary>
        /// "-2d/1990" becomes the MM/dd of two days ago with /1990; other text is kept.
        /// </summary>
        private static string ResolveBirthday(string text)
        {
            var parts = (text ?? "").Split('/');
            if (!Relative.IsMatch(parts[0]))
            {
                return text;
            }
            return DateTime.Today.AddDays(int.Parse(parts[0].TrimEnd('d'))).ToString("MM/dd", System.Globalization.CultureInfo.InvariantCulture)
                + (parts.Length > 1 ? "/" + parts[1] : "");
        }

        private static string Iso(DateTime utc)
        {
            return utc.ToString("yyyy-MM-dd'T'HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "+0000";
        }
    }
}
