// The host's entry point: dotnet run --project start [-- host port]
using System;
using System.Collections.Concurrent;
using System.Threading;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// The login server's address comes from the arguments (host, port), else the settings
    /// GAME_LOGIN_HOST / GAME_LOGIN_PORT, else 127.0.0.1:18088. Runs until Ctrl+C. The console stands in for the
    /// touch screen: each line typed is one of Host.Command's (a tap, a handler sent, a look at a screen).
    /// </summary>
    public static int Main(string[] args)
    {
        string host = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("GAME_LOGIN_HOST");
        string port = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("GAME_LOGIN_PORT");

        bool stop = false;
        Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop = true; };

        Host.PointAt(string.IsNullOrEmpty(host) ? Host.DefaultHost : host,
            string.IsNullOrEmpty(port) ? Host.DefaultPort : int.Parse(port));
        ConcurrentQueue<string> taps = new ConcurrentQueue<string>();
        Thread reader = new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                taps.Enqueue(line.Trim());
            }
        });
        reader.IsBackground = true;
        reader.Start();

        Host.Build();
        Host.Run(() =>
        {
            string line;
            while (taps.TryDequeue(out line))
            {
                Host.Command(line);
            }
            return stop;
        });
        return 0;
    }
}
