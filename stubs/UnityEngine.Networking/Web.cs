// Stand-in for Unity's web classes: WWW, WWWForm and UnityWebRequest do real HTTP with HttpClient.
// The game's own hosts (any host ending in ".example") are sent to the address in the environment
// variable GAME_WEB_SERVER (for example "127.0.0.1:5080"), where the stand-in web server listens;
// without it they fail as an unreachable host would. Nothing leaves the machine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWWForm
    {
        internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
        public void AddField(string name, string value) => fields.Add(new KeyValuePair<string, string>(name, value));
        public void AddField(string name, int value) => AddField(name, value.ToString());
        /// <summary>
        /// Empty in this stub; Unity's WWWForm.headers holds the form's Content-Type,
        /// application/x-www-form-urlencoded for a form of fields.
        /// </summary>
        public Dictionary<string, string> headers => new Dictionary<string, string>();
        public byte[] data => Encoding.UTF8.GetBytes(string.Join("&", fields.Select(f => Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value))));
    }

    /// <summary>A request started at once; done when the answer or an error is in.</summary>
    public class WWW : CustomYieldInstruction, IDisposable
    {
        readonly Task<Networking.WebAnswer> task;
        public WWW(string url) : this(url, null, null) { }
        public WWW(string url, WWWForm form) : this(url, form?.data, null) { }
        public WWW(string url, byte[] postData) : this(url, postData, null) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            task = Networking.WebClient.Send(url, postData == null ? "GET" : "POST", postData, headers);
        }
        public string url { get; }
        public bool isDone => task.IsCompleted;
        public override bool keepWaiting => !isDone;
        Networking.WebAnswer Answer => isDone ? task.Result : null;
        public string error => Answer?.error;
        public string text => Answer?.text ?? "";
        public byte[] bytes => Answer?.bytes ?? new byte[0];
        public Dictionary<string, string> responseHeaders => Answer?.headers ?? new Dictionary<string, string>();
        public Texture2D texture
        {
            get { var t = new Texture2D(); t.LoadImage(bytes); t.name = url; return t; }
        }
        public static string EscapeURL(string s) => Uri.EscapeDataString(s ?? "").Replace("%20", "+");
        /// <summary>
        /// Does nothing here; Unity's Dispose releases the resources the request holds.
        /// </summary>
        public void Dispose() { }
    }
}

namespace UnityEngine.Networking
{
    internal class WebAnswer
    {
        public string error, text = "";
        public byte[] bytes = new byte[0];
        public long code;
        public Dictionary<string, string> headers = new Dictionary<string, string>();
    }

    internal static class WebClient
    {
        static readonly HttpClient http = new HttpClient(new HttpClientHandler { AutomaticDecompression = System.Net.DecompressionMethods.All, UseProxy = false }) { Timeout = TimeSpan.FromSeconds(20) };

        static readonly List<Task> inFlight = new List<Task>();

        /// <summary>Lets the requests in flight finish (a fast network): the engine calls it each frame,
        /// so that a request's answer is in by the next frame whatever the frame's length.</summary>
        internal static void Settle()
        {
            Task[] pending;
            lock (inFlight) { pending = inFlight.ToArray(); inFlight.Clear(); }
            if (pending.Length > 0) Task.WaitAll(pending, TimeSpan.FromSeconds(30));
        }

        internal static void Track(Task task) { lock (inFlight) inFlight.Add(task); }

        internal static Task<WebAnswer> Send(string url, string method, byte[] body, Dictionary<string, string> headers)
        {
            Task<WebAnswer> task = Task.Run(() => Fetch(url, method, body, headers));
            lock (inFlight) inFlight.Add(task);
            return task;
        }

        /// <summary>The game's "*.example" hosts go to GAME_WEB_SERVER; no other host is reached.</summary>
        internal static Uri Route(string url)
        {
            var uri = new Uri(url);
            string server = Environment.GetEnvironmentVariable("GAME_WEB_SERVER");
            if (!uri.Host.EndsWith(".example") || string.IsNullOrEmpty(server)) return null;
            return new Uri("http://" + server + uri.PathAndQuery);
        }

        static async Task<WebAnswer> Fetch(string url, string method, byte[] body, Dictionary<string, string> headers)
        {
            var answer = new WebAnswer();
            try
            {
                Uri target = Route(url);
                if (target == null) { answer.error = "Cannot resolve destination host"; return answer; }
                var request = new HttpRequestMessage(new HttpMethod(method), target);
                if (body != null)
                {
                    request.Content = new ByteArrayContent(body);
                    request.Content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
                }
                if (headers != null)
                    foreach (var h in headers)
                        if (!request.Headers.TryAddWithoutValidation(h.Key, h.Value)) request.Content?.Headers.TryAddWithoutValidation(h.Key, h.Value);
                HttpResponseMessage response = await http.SendAsync(request).ConfigureAwait(false);
                answer.code = (long)response.StatusCode;
                answer.bytes = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                answer.text = Encoding.UTF8.GetString(answer.bytes);
                answer.headers["STATUS"] = "HTTP/1.1 " + answer.code + " " + response.ReasonPhrase;
                foreach (var h in response.Headers.Concat(response.Content.Headers)) answer.headers[h.Key.ToUpperInvariant()] = string.Join(", ", h.Value);
                if (!response.IsSuccessStatusCode) answer.error = answer.code + " " + response.ReasonPhrase;
            }
            catch (Exception e) { answer.error = e.Message; }
            return answer;
        }
    }

    public class DownloadHandler
    {
        internal WebAnswer answer;
        public string text => answer?.text ?? "";
        public byte[] data => answer?.bytes;
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        internal System.Threading.Tasks.Task task;
        public override bool isDone => task.IsCompleted;
    }

    public class UnityWebRequest : IDisposable
    {
        readonly string method;
        readonly byte[] body;
        readonly Dictionary<string, string> headers = new Dictionary<string, string>();
        WebAnswer answer;
        public UnityWebRequest(string url, string method, byte[] body = null) { this.url = url; this.method = method; this.body = body; }
        public string url { get; }
        /// <summary>
        /// Stored and ignored in this stub, and requests are sent as HttpClient chooses; Unity uses
        /// chunked transfer encoding when it is true.
        /// </summary>
        public bool chunkedTransfer { get; set; }
        /// <summary>
        /// Every request has a handler here, including one built with the constructor, which in
        /// Unity has no download handler unless one is given.
        /// </summary>
        public DownloadHandler downloadHandler { get; set; } = new DownloadHandler();
        public static UnityWebRequest Get(string url) => new UnityWebRequest(url, "GET");
        public static UnityWebRequest Post(string url, WWWForm form) => new UnityWebRequest(url, "POST", form.data);
        public void SetRequestHeader(string name, string value) => headers[name] = value;
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            Task<WebAnswer> t = WebClient.Send(url, method, body, headers);
            Task done = t.ContinueWith(r => { downloadHandler.answer = r.Result; answer = r.Result; }, TaskContinuationOptions.ExecuteSynchronously);
            WebClient.Track(done);
            return new UnityWebRequestAsyncOperation { task = done };
        }
        public bool isDone => answer != null;
        public long responseCode => answer?.code ?? 0;
        public string error => answer?.error;
        public bool isNetworkError => answer != null && answer.code == 0 && answer.error != null;
        public bool isHttpError => answer != null && answer.code >= 400;
        /// <summary>
        /// Does nothing here; in Unity it frees the request's resources, and the request is not to
        /// be used afterwards.
        /// </summary>
        public void Dispose() { }
    }
}
