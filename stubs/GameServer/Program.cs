// Stand-in for the login server and the game server: the console program that starts them.
using System;
using System.Threading;

namespace GameServer
{
    /// <summary>
    /// dotnet run --project stubs/GameServer -- [player.json] [loginPort] [gamePort]
    /// Ports also come from GAME_LOGIN_PORT / GAME_SERVER_PORT; defaults 18088 / 18090. Runs until Ctrl+C.
    /// Each line typed at the console, "SERVER_MSG_NAME ProtoName {json}", sends that reply (Server.ConsoleLine).
    /// GAME_RES_FOLDER, GAME_RES_CONFIG and GAME_RES_VERSION make it announce a new resource version.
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
            // GAME_RES_FOLDER: the resource folder it serves; the version check then announces version
            // GAME_RES_VERSION whose resource list is GAME_RES_CONFIG under that folder.
            server.ResFolder = Environment.GetEnvironmentVariable("GAME_RES_FOLDER");
            if (!string.IsNullOrEmpty(server.ResFolder))
            {
                server.ResResult = 0;
                server.ResVersion = int.Parse(Environment.GetEnvironmentVariable("GAME_RES_VERSION") ?? "0");
                server.ResConfigFile = Environment.GetEnvironmentVariable("GAME_RES_CONFIG") ?? string.Empty;
            }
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
