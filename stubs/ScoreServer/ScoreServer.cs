// Stand-in for the games' score server (a game's server, not rebuilt). It listens on 127.0.0.1 at
// the port it is given; the game's http://…example requests reach it through http_proxy. A
// …_addscore.php request stores my_name with its score for that game (the file name's prefix); a
// …_display.php request answers that game's scores, best first, one "name - score" a line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public sealed class ScoreServer : IDisposable
{
    readonly TcpListener listener;
    readonly Dictionary<string, List<(string name, int score)>> games = new Dictionary<string, List<(string, int)>>();

    public ScoreServer(int port)
    {
        listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

    void Serve()
    {
        try
        {
            while (true)
                using (var client = listener.AcceptTcpClient())
                    try { Answer(client.GetStream()); }
                    catch (IOException) { }
        }
        catch (SocketException) { }
        catch (ObjectDisposedException) { }
    }

    void Answer(NetworkStream stream)
    {
        var reader = new StreamReader(stream, Encoding.ASCII);
        string request = reader.ReadLine() ?? "";
        while (!string.IsNullOrEmpty(reader.ReadLine())) { }
        string target = request.Split(' ').Skip(1).FirstOrDefault() ?? "/";
        var uri = new Uri(new Uri("http://localhost/"), target);
        string file = uri.AbsolutePath.Split('/').Last();
        var query = uri.Query.TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries)
            .Select(p => p.Split('=', 2)).ToDictionary(p => p[0], p => Uri.UnescapeDataString(p.Length > 1 ? p[1].Replace('+', ' ') : ""));
        string body = null;
        lock (games)
        {
            if (file.EndsWith("_addscore.php"))
            {
                string game = file.Substring(0, file.Length - "_addscore.php".Length);
                query.TryGetValue("scores", out var score);
                if (score == null) query.TryGetValue("procent", out score);
                query.TryGetValue("my_name", out var name);
                if (!games.ContainsKey(game)) games[game] = new List<(string, int)>();
                games[game].Add((name ?? "", int.TryParse(score, out int value) ? value : 0));
                body = "OK";
            }
            else if (file.EndsWith("_display.php"))
            {
                string game = file.Substring(0, file.Length - "_display.php".Length);
                var scores = games.TryGetValue(game, out var list) ? list : new List<(string name, int score)>();
                body = string.Concat(scores.OrderByDescending(s => s.score).Select(s => s.name + " - " + s.score + "\n"));
            }
        }
        byte[] content = Encoding.UTF8.GetBytes(body ?? "not found");
        string head = (body == null ? "HTTP/1.1 404 Not Found" : "HTTP/1.1 200 OK") +
            "\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: " + content.Length + "\r\nConnection: close\r\n\r\n";
        stream.Write(Encoding.ASCII.GetBytes(head));
        stream.Write(content);
    }

    public void Dispose() => listener.Stop();

    public static void Main(string[] args)
    {
        using var server = new ScoreServer(args.Length > 0 ? int.Parse(args[0]) : 8089);
        Console.WriteLine("score server on 127.0.0.1:" + server.Port);
        Thread.Sleep(Timeout.Infinite);
    }
}
