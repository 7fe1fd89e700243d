// Stand-in for the login server and the game server: the HTTP login with its server list, and the game connection.
using System;
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Web;
using ProtoBuf;
using lanmetia;

namespace GameServer
{
    /// <summary>One request frame as the game port read it.</summary>
    public class Request
    {
        public int Type;
        public byte[] Body;

        public T Read<T>()
        {
            using (MemoryStream ms = new MemoryStream(Body, false))
            {
                return Serializer.Deserialize<T>(ms);
            }
        }
    }

    /// <summary>
    /// Listens on 127.0.0.1: the login port answers the login POST (and takes the device info the client posts
    /// after it), the resource version check and the files under ResFolder over HTTP; the game port speaks the
    /// client's frames (4-byte big-endian length of what follows, 4-byte big-endian type, protobuf body). A login request gets the session, the enter-game snapshot of the
    /// player file and the ten login-data messages; from then on REALTIME goes out every few seconds. Every
    /// request is logged and kept in Requests.
    /// </summary>
    public class Server
    {
        public const int ServerID = 1;
        public const string ServerName = "Stand-in";

        public int LoginPort { get; private set; }
        public int GamePort { get; private set; }
        const int RealTimeSeconds = 5;
        /// <summary>When not 0, a login is answered with this LOGINERROR (-4 wrong password, -3 banned ...) and the
        /// connection is closed, as the real server refuses an account.</summary>
        public int LoginError;

        /// <summary>When not 0, the login POST is answered with result 1 and this error (the login server's numbers:
        /// 1 … 4 refusals, 5 a newer client to fetch from NewVersionUrl) instead of the server list.</summary>
        public int LoginServerError;
        public string NewVersionUrl = string.Empty;
        /// <summary>The listed server's status and message (SERVER_STATUS: 0 open, 1 notice, 2 and 3 maintenance).</summary>
        public int ServerStatus;
        public string ServerMessage = string.Empty;

        /// <summary>
        /// The resource version check (/ResVersion): ResResult 1 up to date, 0 a newer ResVersion whose config file
        /// is ResConfigFile under ResFolder, -1 the client itself must be updated. GET /Res/&lt;path&gt; serves the
        /// files under ResFolder (the bundles).
        /// </summary>
        public int ResResult = 1;
        public int ResVersion;
        public string ResMessage = string.Empty;
        public string ResConfigFile = string.Empty;
        public string ResFolder;
        public readonly BlockingCollection<Request> Requests = new BlockingCollection<Request>();

        readonly string mPlayerPath;
        HttpListener mHttp;
        TcpListener mGame;
        volatile bool mRunning;
        readonly List<TcpClient> mClients = new List<TcpClient>();

        /// <param name="loginPort">0 takes a free port.</param>
        public Server(string playerPath, int loginPort, int gamePort)
        {
            mPlayerPath = playerPath;
            LoginPort = loginPort;
            GamePort = gamePort;
        }

        public void Start()
        {
            mRunning = true;
            mGame = new TcpListener(IPAddress.Loopback, GamePort);
            mGame.Start();
            GamePort = ((IPEndPoint)mGame.LocalEndpoint).Port;
            if (LoginPort == 0)
                LoginPort = FreePort();
            mHttp = new HttpListener();
            mHttp.Prefixes.Add("http://127.0.0.1:" + LoginPort + "/");
            mHttp.Start();

            StartThread("GameServer.Accept", AcceptLoop);
            StartThread("GameServer.Http", HttpLoop);
            Log("login http://127.0.0.1:" + LoginPort + "/  game 127.0.0.1:" + GamePort + "  player " + mPlayerPath);
        }

        public void Stop()
        {
            mRunning = false;
            try { mHttp.Close(); } catch (Exception) { }
            mGame.Stop();
            DropClients();
        }

        /// <summary>The game server goes down: its port stops listening (connections are refused) while the login
        /// server still lists it.</summary>
        public void StopGame()
        {
            mGame.Stop();
            DropClients();
        }

        /// <summary>Ends every game connection, as a server going away does.</summary>
        public void DropClients()
        {
            lock (mClients)
            {
                foreach (TcpClient c in mClients)
                    c.Close();
                mClients.Clear();
            }
        }

        static readonly JsonSerializerOptions ConsoleJson = new JsonSerializerOptions
        {
            // The messages' lists are get-only: the JSON's items are added to them.
            PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate,
            UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow,
        };

        /// <summary>
        /// A line typed at the server's console, "SERVER_MSG_NAME ProtoName {json}": the lanmetia message ProtoName
        /// filled from the JSON (its missing parts present and empty, those given as null left out) goes to every game
        /// connection with that ServerMsgDefine type, as the person at the console answers a request. A bad line prints
        /// what is wrong and sends nothing.
        /// </summary>
        public void ConsoleLine(string line)
        {
            string[] parts = line.Trim().Split((char[])null, 3, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
                return;
            if (parts.Length < 3)
            {
                Log("bad line: expected SERVER_MSG_NAME ProtoName {json}");
                return;
            }
            if (!Enum.IsDefined(typeof(ServerMsgDefine), parts[0]))
            {
                Log("bad line: no message " + parts[0] + " in ServerMsgDefine");
                return;
            }
            Type proto = typeof(IntValueProto).Assembly.GetType("lanmetia." + parts[1]);
            if (proto == null || !typeof(IExtensible).IsAssignableFrom(proto))
            {
                Log("bad line: no message " + parts[1] + " in lanmetia");
                return;
            }
            IExtensible body;
            try
            {
                body = (IExtensible)JsonSerializer.Deserialize(parts[2], proto, ConsoleJson);
            }
            catch (JsonException e)
            {
                Log("bad line: " + e.Message);
                return;
            }
            if (body == null)
            {
                Log("bad line: the body must be a JSON object");
                return;
            }
            PlayerFile.FillEmpty(body, 0);
            // A part given as null stays out, as the server leaves out what there is not (a survivor trial's next wave).
            using (JsonDocument json = JsonDocument.Parse(parts[2]))
            {
                foreach (JsonProperty given in json.RootElement.EnumerateObject())
                {
                    if (given.Value.ValueKind == JsonValueKind.Null)
                        proto.GetProperty(given.Name).SetValue(body, null);
                }
            }
            Broadcast((int)Enum.Parse<ServerMsgDefine>(parts[0]), body);
            Log("sent " + parts[0] + " " + parts[1]);
        }

        static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static void StartThread(string name, ThreadStart body)
        {
            Thread t = new Thread(body);
            t.IsBackground = true;
            t.Name = name;
            t.Start();
        }

        static void Log(string line)
        {
            Console.WriteLine("[server] " + line);
        }

        #region Login server (HTTP)

        void HttpLoop()
        {
            while (mRunning)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = mHttp.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Answer(ctx);
                }
                catch (Exception e)
                {
                    // The client went away (or the server is stopping) while the request was answered.
                    Log("request dropped: " + e.Message);
                }
            }
        }

        void Answer(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath;
            string form;
            using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                form = r.ReadToEnd();
            Log(ctx.Request.HttpMethod + " " + path + " " + form);

            string reply = null;
            byte[] bytes = null;
            if (path.EndsWith("/projectg_login/pc"))
                reply = LoginServerError != 0 ? LoginErrorReply() : ServerList();
            else if (path.EndsWith("/projectg_info"))
                reply = "{\"result\":0}";
            else if (path.EndsWith("/ResVersion"))
                reply = ResVersionReply(form);
            else if (path.StartsWith("/Res/") && (bytes = ResFile(path.Substring(5))) != null)
                ctx.Response.ContentType = "application/octet-stream";
            else
            {
                ctx.Response.StatusCode = 404;
                reply = "{\"result\":-1}";
            }
            if (reply != null)
            {
                bytes = Encoding.UTF8.GetBytes(reply);
                ctx.Response.ContentType = "application/json; charset=utf-8";
            }
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        /// <summary>
        /// result 0 with the one server, this one: serverid and serverstatus are strings, the port a number.
        /// </summary>
        string ServerList()
        {
            return "{\"result\":0,\"notice\":\"Stand-in server on this machine\",\"servers\":[{" +
                "\"serverid\":\"" + ServerID + "\"," +
                "\"serverip\":\"127.0.0.1\"," +
                "\"serverport\":" + GamePort + "," +
                "\"servername\":\"" + ServerName + "\"," +
                "\"serverstatus\":\"" + ServerStatus + "\"," +
                "\"servermessage\":" + JsonSerializer.Serialize(ServerMessage) + "}]}";
        }

        string LoginErrorReply()
        {
            return "{\"result\":1,\"error\":" + LoginServerError + ",\"url\":" + JsonSerializer.Serialize(NewVersionUrl) + "}";
        }

        /// <summary>
        /// The answer to the resource version check; a newer version comes with its config file's address and MD5. A
        /// client that posts ResVersion as its resversion (or a later one) already holds it: it is up to date.
        /// </summary>
        string ResVersionReply(string form)
        {
            int posted;
            if (ResResult == 0 && int.TryParse(HttpUtility.ParseQueryString(form)["resversion"], out posted) && posted >= ResVersion)
                return "{\"result\":1}";
            if (ResResult != 0)
                return "{\"result\":" + ResResult + "}";
            byte[] config = ResFile(ResConfigFile);
            string md5 = config == null ? string.Empty : Convert.ToHexString(MD5.HashData(config)).ToLowerInvariant();
            return "{\"result\":0,\"version\":" + ResVersion + "," +
                "\"configFilePath\":" + JsonSerializer.Serialize("http://127.0.0.1:" + LoginPort + "/Res/" + ResConfigFile) + "," +
                "\"configFileMD5\":\"" + md5 + "\"," +
                "\"message\":" + JsonSerializer.Serialize(ResMessage) + "}";
        }

        /// <summary>A file under ResFolder, or null when there is none (paths leaving the folder included).</summary>
        byte[] ResFile(string relative)
        {
            if (string.IsNullOrEmpty(ResFolder) || string.IsNullOrEmpty(relative))
                return null;
            string root = Path.GetFullPath(ResFolder) + Path.DirectorySeparatorChar;
            string file = Path.GetFullPath(Path.Combine(root, Uri.UnescapeDataString(relative)));
            return file.StartsWith(root) && File.Exists(file) ? File.ReadAllBytes(file) : null;
        }

        #endregion

        #region Game server (TCP frames)

        void AcceptLoop()
        {
            while (mRunning)
            {
                TcpClient client;
                try
                {
                    client = mGame.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                client.NoDelay = true;
                lock (mClients)
                    mClients.Add(client);
                Log("game connection from " + client.Client.RemoteEndPoint);
                StartThread("GameServer.Client", () => ClientLoop(client));
            }
        }

        void ClientLoop(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            Timer realTime = null;
            try
            {
                byte[] head = new byte[4];
                for (; ; )
                {
                    if (stream.ReadAtLeast(head, 4, false) < 4)
                        break;
                    int length = BinaryPrimitives.ReadInt32BigEndian(head);
                    if (length < 4)
                        break;
                    byte[] rest = new byte[length];
                    if (stream.ReadAtLeast(rest, length, false) < length)
                        break;
                    Request request = new Request();
                    request.Type = BinaryPrimitives.ReadInt32BigEndian(rest);
                    request.Body = new byte[length - 4];
                    Buffer.BlockCopy(rest, 4, request.Body, 0, request.Body.Length);

                    string name = Enum.IsDefined(typeof(ClientMsgDefine), request.Type) ? ((ClientMsgDefine)request.Type).ToString() : request.Type.ToString();
                    Log("request " + name + " (" + request.Body.Length + " bytes)");
                    Requests.Add(request);

                    if (request.Type == (int)ClientMsgDefine.CLIENT_MSG_EGF_LOGIN && LoginError != 0)
                    {
                        IntValueProto error = new IntValueProto();
                        error.value = LoginError;
                        Log("login refused: " + LoginError);
                        Send(stream, ServerMsgDefine.SERVER_MSG_EGF_LOGINERROR, error);
                        break;
                    }
                    if (request.Type == (int)ClientMsgDefine.CLIENT_MSG_EGF_LOGIN)
                    {
                        Login(stream, request.Read<LoginRequestProto>());
                        if (realTime == null)
                        {
                            realTime = new Timer(_ => SendRealTime(client, stream), null, 0, RealTimeSeconds * 1000);
                        }
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is SocketException || e is InvalidOperationException)
            {
            }
            if (realTime != null)
                realTime.Dispose();
            lock (mClients)
                mClients.Remove(client);
            client.Close();
            Log("game connection closed");
        }

        /// <summary>The session, the snapshot of the player file, then the ten login-data messages.</summary>
        void Login(NetworkStream stream, LoginRequestProto login)
        {
            Log("login session=" + login.session + " user=" + login.userName + " server=" + login.serverId + " version=" + login.version);

            LoginUserInfoProto session = new LoginUserInfoProto();
            session.session = Guid.NewGuid().ToString("N");
            session.userInfo = "{}";
            Send(stream, ServerMsgDefine.SERVER_MSG_EGF_SESSION, session);

            EnterGameRetProto enter = new EnterGameRetProto();
            enter.data = Bytes(PlayerFile.Load(mPlayerPath));
            Send(stream, ServerMsgDefine.SERVER_MSG_EGF_ENTERGAMERET, enter);

            StringValueProto newConfig = new StringValueProto();
            newConfig.value = string.Empty;
            Send(stream, ServerMsgDefine.SERVER_MSG_LOGIN_NEW_CONFIG, newConfig);
            Send(stream, ServerMsgDefine.SERVER_MSG_LOGIN_RELATION, Empty<RelationProto>());
            Send(stream, ServerMsgDefine.SERVER_MSG_LOGIN_MAILNUM, Empty<MailNumProto>());
            Send(stream, ServerMsgDefine.SERVER_MSG_LOGIN_INVITATIONNUM, Empty<InvitationNumProto>());
            StringValueProto notice = new StringValueProto();
            notice.value = "Welcome to the stand-in server.";
            Send(stream, ServerMsgDefine.SERVER_MSG_LOGIN_NOTICE, notice);
            Send(stream, ServerMsgDefine.SERVER_MSG_LOGIN_EVENT, Empty<EventBriefInfoProto>());
            Send(stream, ServerMsgDefine.SERVER_MSG_LOGIN_BROADCAST, Empty<WorldBroadcastProto>());
            Send(stream, ServerMsgDefine.SERVER_MSG_LOGIN_BOSS, Empty<BossListDetailProto>());
            Send(stream, ServerMsgDefine.SERVER_MSG_LOGIN_PVP, Empty<PvPBriefProto>());
            Send(stream, ServerMsgDefine.SERVER_MSG_LOGIN_EXTRA, Empty<EnterGameCharExtraProto>());
        }

        void SendRealTime(TcpClient client, NetworkStream stream)
        {
            LongValueProto now = new LongValueProto();
            now.value = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            try
            {
                Send(stream, ServerMsgDefine.SERVER_MSG_EGF_REALTIME, now);
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is SocketException || e is InvalidOperationException)
            {
                client.Close();
            }
        }

        static T Empty<T>() where T : new()
        {
            T message = new T();
            PlayerFile.FillEmpty(message, 0);
            return message;
        }

        #endregion

        #region Frames

        public static byte[] Bytes(IExtensible body)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serializer.NonGeneric.Serialize(ms, body);
                return ms.ToArray();
            }
        }

        static byte[] Frame(int type, IExtensible body)
        {
            byte[] bodyBytes = body == null ? new byte[0] : Bytes(body);
            byte[] frame = new byte[8 + bodyBytes.Length];
            BinaryPrimitives.WriteInt32BigEndian(frame.AsSpan(0), 4 + bodyBytes.Length);
            BinaryPrimitives.WriteInt32BigEndian(frame.AsSpan(4), type);
            Buffer.BlockCopy(bodyBytes, 0, frame, 8, bodyBytes.Length);
            return frame;
        }

        static void Send(NetworkStream stream, ServerMsgDefine type, IExtensible body)
        {
            byte[] frame = Frame((int)type, body);
            lock (stream)
            {
                stream.Write(frame, 0, frame.Length);
            }
        }

        /// <summary>Sends one frame to every game connection, as the server pushes a message of its own.</summary>
        public void Broadcast(int type, IExtensible body)
        {
            byte[] frame = Frame(type, body);
            lock (mClients)
            {
                foreach (TcpClient c in mClients)
                {
                    try
                    {
                        NetworkStream s = c.GetStream();
                        lock (s)
                        {
                            s.Write(frame, 0, frame.Length);
                        }
                    }
                    catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is SocketException || e is InvalidOperationException)
                    {
                    }
                }
            }
        }

        #endregion
    }
}
