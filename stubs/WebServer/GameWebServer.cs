// Stand-in for the game's own web server (its "*.example" hosts), on 127.0.0.1: it stores and
// serves the score boards, takes the support form and serves the files in its data folder (the
// update and new-game numbers, the new game's link, a blank product image). A board answers each
// score as a whole number, as a database's integer column would keep it.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

public class GameWebServer : IDisposable
{
    class Score { public string levelmode, username, score, date; public DateTime stored; }

    readonly HttpListener listener = new HttpListener();
    readonly string dataFolder, scoresFile;
    List<Score> scores = new List<Score>();
    /// <summary>The support tickets taken, as their form fields.</summary>
    public readonly List<NameValueCollection> Tickets = new List<NameValueCollection>();

    /// <summary>host:port, for the GAME_WEB_SERVER setting.</summary>
    public string Address { get; }

    /// <summary>Starts on a free port of 127.0.0.1, serving the files under dataFolder; the scores are
    /// kept in scoresFile when one is named, so that a later run sees them.</summary>
    public GameWebServer(string dataFolder, string scoresFile = null)
    {
        this.dataFolder = dataFolder;
        this.scoresFile = scoresFile;
        if (scoresFile != null && File.Exists(scoresFile))
            scores = JsonSerializer.Deserialize<List<Score>>(File.ReadAllText(scoresFile), new JsonSerializerOptions { IncludeFields = true });
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Address = "127.0.0.1:" + port;
        listener.Prefixes.Add("http://" + Address + "/");
        listener.Start();
        Task.Run(Serve);
    }

    async Task Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try { context = await listener.GetContextAsync(); }
            catch (Exception) { return; }
            try { Answer(context); }
            catch (Exception e) { context.Response.StatusCode = 500; Write(context, e.Message); }
        }
    }

    void Answer(HttpListenerContext context)
    {
        string path = context.Request.Url.AbsolutePath;
        NameValueCollection query = context.Request.QueryString;
        if (path.EndsWith("/receiveData.php"))
        {
            lock (scores)
            {
                scores.Add(new Score { levelmode = query["levelmode"], username = query["username"], score = query["score"], date = query["date"], stored = DateTime.UtcNow });
                if (scoresFile != null) File.WriteAllText(scoresFile, JsonSerializer.Serialize(scores, new JsonSerializerOptions { IncludeFields = true }));
            }
            Write(context, "ok");
        }
        else if (path.EndsWith("/sendData.php"))
            Write(context, Board(query["levelmode"], int.TryParse(query["days"], out int days) ? days : 1));
        else if (path.EndsWith("/ingame_form_process.php"))
        {
            string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            NameValueCollection form = System.Web.HttpUtility.ParseQueryString(body);
            bool ok = !string.IsNullOrWhiteSpace(form["email"]) && !string.IsNullOrWhiteSpace(form["message"]);
            if (ok) lock (Tickets) Tickets.Add(form);
            Write(context, "{\"success\":" + (ok ? "true" : "false") + "}");
        }
        else
        {
            string file = Path.GetFullPath(Path.Combine(dataFolder, path.TrimStart('/')));
            if (!file.StartsWith(Path.GetFullPath(dataFolder)) || !File.Exists(file)) { context.Response.StatusCode = 404; Write(context, "Not Found"); return; }
            byte[] data = File.ReadAllBytes(file);
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }
    }

    /// <summary>The board's scores of the last `days` days, best first, as a JSON array.</summary>
    string Board(string levelmode, int days)
    {
        DateTime since = DateTime.UtcNow.AddDays(-days);
        List<Score> board;
        lock (scores)
            board = scores.Where(s => s.levelmode == levelmode && s.stored >= since)
                .OrderByDescending(Value).ToList();
        return JsonSerializer.Serialize(board.Select(s => new Dictionary<string, object> { ["username"] = s.username, ["score"] = (long)Math.Round(Value(s), MidpointRounding.AwayFromZero) }));
    }

    static double Value(Score s) => double.TryParse(s.score, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double v) ? v : 0;

    static void Write(HttpListenerContext context, string text)
    {
        byte[] data = Encoding.UTF8.GetBytes(text);
        context.Response.ContentLength64 = data.Length;
        context.Response.OutputStream.Write(data, 0, data.Length);
        context.Response.Close();
    }

    public void Dispose() { try { listener.Stop(); listener.Close(); } catch (ObjectDisposedException) { } }
}
