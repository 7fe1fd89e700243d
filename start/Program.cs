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
    /// touch screen: each line typed names an object to tap (e.g. UIStart/LoginPart/EnterBtn).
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
            string name;
            while (taps.TryDequeue(out name))
            {
                GameObject target = GameObject.Find(name);
                Debug.Log(target != null && UICamera.Click(target) ? "tapped " + name : "nothing to tap at " + name);
            }
            return stop;
        });
        return 0;
    }
}
