// Stand-in for the game's servers (not the servers themselves), its HTTP part: a receiver on
// loopback at a free port that records every request, so that what the client sends (log uploads,
// big data) can be checked, and answers it with 200; as the update server, a GET returns the file
// of that path under the folder `files`, with its length, or 404. The TCP part is in SocketServer.cs.
using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web;

public partial class GameServer : IDisposable
{
    /// <summary>A request as it came: method, path, body, and the fields of a url-encoded form (else null).</summary>
    public class Request
    {
        public string method;
        public string path;
        public string body;
        public NameValueCollection form;
    }

    /// <summary>The requests received, in order; take them as they come.</summary>
    public readonly BlockingCollection<Request> requests = new BlockingCollection<Request>();
    /// <summary>The address to point the client's server settings at, ending in "/".</summary>
    public readonly string httpUrl;
    /// <summary>The folder whose files a GET returns (the update server's files).</summary>
    public string files;
    readonly HttpListener http = new HttpListener();

    public GameServer()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        httpUrl = "http://" + IPAddress.Loopback + ":" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
        probe.Stop();
        http.Prefixes.Add(httpUrl);
        http.Start();
        new Thread(ServeHttp) { IsBackground = true }.Start();
        StartSocket();
    }

    void ServeHttp()
    {
        while (true)
        {
            HttpListenerContext c;
            try { c = http.GetContext(); }
            catch (Exception) { return; }
            var r = new Request { method = c.Request.HttpMethod, path = c.Request.Url.AbsolutePath };
            using (var reader = new StreamReader(c.Request.InputStream)) r.body = reader.ReadToEnd();
            if (c.Request.ContentType != null && c.Request.ContentType.StartsWith("application/x-www-form-urlencoded"))
                r.form = HttpUtility.ParseQueryString(r.body);
            requests.Add(r);
            if (r.method == "GET")
            {
                string file = files == null ? null : Path.Combine(files, Uri.UnescapeDataString(r.path).TrimStart('/'));
                if (file != null && File.Exists(file))
                {
                    byte[] data = File.ReadAllBytes(file);
                    c.Response.ContentLength64 = data.Length;
                    c.Response.OutputStream.Write(data);
                }
                else c.Response.StatusCode = 404;
            }
            c.Response.Close();
        }
    }

    public void Dispose()
    {
        http.Close();
        StopSocket();
    }
}
