// Stand-in for the login server and the game server: the console program that starts them.
using System;
using System.Threading;

namespace GameServer
{
    /// <summary>
    /// dotnet run --project stubs/GameServer -- [player.json] [loginPort] [gamePort]
    /// Ports also come from GAME_LOGIN_PORT / GAME_SERVER_PORT; defaults 18088 / 18090. Runs until Ctrl+C.
    /// Each line typed at the console, "SERVER_MSG_NAME ProtoName {json}", sends that reply (Server.ConsoleLine).
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string player = args.Length > 0 ? args[0] : System.IO.Path.Combine(AppContext.BaseDirectory, "player.json");
            int loginPort = Port(args, 1, "GAME_LOGIN_PORT", 18088);
            int gamePort = Port(args, 2, "GAME_SERVER_PORT", 18090);
            if (!System.IO.File.Exists(player))
            {
                Console.Error.WriteLine("player file not found: " + player);
                return 1;
            }

            Server server = new Server(player, loginPort, gamePort);
            server.Start();

            Thread console = new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                    server.ConsoleLine(line);
            });
            console.IsBackground = true;
            console.Start();

            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            server.Stop();
            return 0;
        }

        static int Port(string[] args, int index, string env, int fallback)
        {
            if (args.Length > index)
                return int.Parse(args[index]);
            string value = Environment.GetEnvironmentVariable(env);
            return string.IsNullOrEmpty(value) ? fallback : int.Parse(value);
        }
    }
}
