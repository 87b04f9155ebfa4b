// Stand-in for a player device on the local network, for runs and tests on this machine.
// Usage: mono Player.exe <address> <reply> [folder] [port]
//   UDP on <address>, on <port> (default 8001), 8008 and 9001: prints "<port>: <text>" for each datagram;
//   on <port> answers "0_config" with <reply> and "...#set_host_ip_cmd=<ip>,<mask>,<gateway>" with
//   "response=<ip>,<mask>,<gateway>". With a folder (a PC player), HTTP on <address>:5000: GET / lists
//   the folder's files by kind, POST /flie/UP saves the part "file", GET /flie/del?t=&v= deletes v.
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

static class Player
{
    static readonly Dictionary<string, string[]> Kinds = new Dictionary<string, string[]>
    {
        ["video"] = new[] { ".mp4", ".avi", ".wmv", ".m4v", ".mov", ".mkv" },
        ["au"] = new[] { ".mp3", ".wma", ".aac", ".wav" },
        ["img"] = new[] { ".jpg", ".jpeg", ".png", ".gif" },
        ["ppt"] = new[] { ".ppt", ".pptx" },
        ["web"] = new[] { ".htm", ".html" },
        ["exe"] = new[] { ".exe" },
    };
    static readonly Encoding Gb2312 = Encoding.GetEncoding("gb2312");
    static readonly Encoding Utf8 = new UTF8Encoding(false, true);
    static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

    static void Main(string[] args)
    {
        var address = IPAddress.Parse(args[0]);
        string reply = args[1];
        string folder = args.Length > 2 && args[2] != "" ? args[2] : null;
        int port = args.Length > 3 ? int.Parse(args[3]) : 8001;
        Console.OutputEncoding = new UTF8Encoding(false);
        foreach (int p in new[] { port, 8008, 9001 })
        {
            var udp = new UdpClient(new IPEndPoint(address, p));
            new Thread(() => Listen(udp, p, p == port ? reply : null)) { IsBackground = true }.Start();
        }
        if (folder != null)
        {
            var http = new HttpListener();
            http.Prefixes.Add($"http://{args[0]}:5000/");
            http.Start();
            new Thread(() => Serve(http, folder)) { IsBackground = true }.Start();
        }
        Console.WriteLine($"player {args[0]} ({reply}) ready");
        Thread.Sleep(Timeout.Infinite);
    }

    static void Listen(UdpClient udp, int port, string reply)
    {
        var from = new IPEndPoint(IPAddress.Any, 0);
        while (true)
        {
            byte[] data = udp.Receive(ref from);
            string text;
            try { text = Utf8.GetString(data); }
            catch (DecoderFallbackException) { text = Gb2312.GetString(data); }
            Console.WriteLine($"{port}: {text}");
            if (reply == null) continue;
            string answer = null;
            if (text == "0_config") answer = reply;
            int set = text.IndexOf("#set_host_ip_cmd=");
            if (set >= 0)
            {
                answer = "response=" + text.Substring(set + "#set_host_ip_cmd=".Length);
            }
            if (answer == null) continue;
            byte[] bytes = Gb2312.GetBytes(answer);
            udp.Send(bytes, bytes.Length, from);
        }
    }

    static void Serve(HttpListener http, string folder)
    {
        while (true)
        {
            var ctx = http.GetContext();
            string body = "200";
            try
            {
                string path = ctx.Request.Url.AbsolutePath;
                Console.WriteLine($"5000: {ctx.Request.HttpMethod} {ctx.Request.Url.PathAndQuery}");
                if (path == "/flie/UP")
                {
                    Save(ctx.Request, folder);
                }
                else if (path == "/flie/del")
                {
                    string file = Path.Combine(folder, Path.GetFileName(ctx.Request.QueryString["v"] ?? ""));
                    if (File.Exists(file)) File.Delete(file);
                    else body = "no such file: " + ctx.Request.QueryString["v"];
                }
                else
                {
                    var names = Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
                    body = JsonConvert.SerializeObject(Kinds.ToDictionary(k => k.Key,
                        k => names.Where(n => k.Value.Contains(Path.GetExtension(n).ToLowerInvariant())).ToArray()));
                }
            }
            catch (Exception e)
            {
                ctx.Response.StatusCode = 500;
                body = e.Message;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }

    /// <summary>
    /// Saves the multipart part named "file" under its own file name. The body is read as Latin-1,
    /// one character a byte, so the file's bytes come back unchanged.
    /// </summary>
    static void Save(HttpListenerRequest request, string folder)
    {
        string boundary = request.ContentType.Split(new[] { "boundary=" }, StringSplitOptions.None)[1];
        var buffer = new MemoryStream();
        request.InputStream.CopyTo(buffer);
        foreach (string part in Latin1.GetString(buffer.ToArray()).Split(new[] { "--" + boundary }, StringSplitOptions.None))
        {
            int head = part.IndexOf("\r\n\r\n");
            if (head < 0 || !part.Substring(0, head).Contains("name=\"file\"")) continue;
            string name = Regex.Match(part.Substring(0, head), "filename=\"([^\"]*)\"").Groups[1].Value;
            name = Encoding.UTF8.GetString(Latin1.GetBytes(name));
            string data = part.Substring(head + 4, part.Length - head - 6);
            File.WriteAllBytes(Path.Combine(folder, Path.GetFileName(name)), Latin1.GetBytes(data));
            Console.WriteLine($"5000: saved {name}");
        }
    }
}
