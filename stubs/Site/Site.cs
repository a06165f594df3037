/*
 * Stand-in for the Nigerian Locanto site: a small HTTP server on 127.0.0.1 that serves the account,
 * users and listings of data.json beside it. Command line: port.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

/// <summary>
/// Answers requests on a background thread from data.json. Login sets a session cookie only for the
/// stored username and password, and otherwise gives 401. Search filters titles ignoring case and
/// category exactly, two per page. A user's phone is blanked without that cookie, and other paths
/// get 404.
/// </summary>
public class Site
{
    private readonly JObject Data = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json")));
    private readonly HttpListener Listener = new HttpListener();
    private readonly string SessionId = Guid.NewGuid().ToString("N");

    public Site(int port)
    {
        Listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        Listener.Start();
        new Thread(() =>
        {
            while (true)
            {
                var context = Listener.GetContext();
                try { Handle(context); }
                catch (IOException) { } // the client went away, as a stopped run does
            }
        }) { IsBackground = true }.Start();
    }

    private void Handle(HttpListenerContext context)
    {
        var request = context.Request;
        var path = request.Url.AbsolutePath;
        var status = 200;
        object body = new { };
        if (path == "/api/login" && request.HttpMethod == "POST")
        {
            var form = HttpUtility.ParseQueryString(new StreamReader(request.InputStream).ReadToEnd());
            if (form["username"] == (string)Data["account"]["username"] && form["password"] == (string)Data["account"]["password"])
                context.Response.AppendHeader("Set-Cookie", "session=" + SessionId + "; Path=/");
            else
                status = 401;
        }
        else if (path == "/api/search")
        {
            var q = request.QueryString["q"] ?? "";
            var category = request.QueryString["category"] ?? "";
            var page = int.Parse(request.QueryString["page"] ?? "1");
            var listings = Data["listings"].Where(l => ((string)l["title"]).IndexOf(q, StringComparison.OrdinalIgnoreCase) >= 0 && (category == "" || (string)l["category"] == category));
            body = new { data = listings.Skip((page - 1) * 2).Take(2).Select(l => new { id = l["id"], title = l["title"], url = l["url"], user_id = l["user_id"] }) };
        }
        else if (path.StartsWith("/api/users/") && Data["users"].FirstOrDefault(u => (string)u["id"] == path.Substring(11)) is JToken user)
        {
            user = user.DeepClone();
            if (request.Cookies["session"]?.Value != SessionId) user["phone"] = "";
            body = new { data = user };
        }
        else
            status = 404;
        var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
        context.Response.StatusCode = status;
        context.Response.ContentType = "application/json";
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
    }

    public static void Main(string[] args)
    {
        new Site(int.Parse(args[0]));
        Console.WriteLine("Site stand-in on http://127.0.0.1:" + args[0]);
        Thread.Sleep(Timeout.Infinite);
    }
}
