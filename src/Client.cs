using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using ProtoBuf;

namespace ProjectL.Network
{
    /// <summary>
    /// The TCP connection to the game server. Requests go out through Send; a reading thread takes
    /// the server's frames off the socket and queues them, and the main thread drains the queue with
    /// Receive (NetReceiver does this every frame).
    ///
    /// Frame layout, the same in both directions (the stand-in server uses it too):
    ///   4 bytes  big-endian length of what follows (4 + body length)
    ///   4 bytes  big-endian message type (ClientMsgDefine to the server, ServerMsgDefine back)
    ///   n bytes  the protobuf-net body; a message without a body has n = 0
    ///
    /// When the server closes the connection or a read or write fails, one message of type -1 is
    /// queued; NetReceiver treats it as "server disconnected". Close does not queue it.
    /// </summary>
    public class Client
    {
        const int DISCONNECTED_TYPE = -1;

        static Client sInstance;

        public static Client Instance
        {
            get
            {
                if (sInstance == null)
                    sInstance = new Client();
                return sInstance;
            }
        }

        readonly object mLock = new object();
        readonly Queue<ProtoMessage> mMessages = new Queue<ProtoMessage>();

        // The current connection. The reading thread owns its socket; a thread whose socket is no
        // longer the current one queues nothing more.
        TcpClient mSocket;
        NetworkStream mStream;

        /// <summary>
        /// Opens a connection and starts its reading thread. Returns false when the server can't
        /// be reached.
        /// </summary>
        public bool Connect(string ip, int port)
        {
            TcpClient socket = new TcpClient();
            try
            {
                socket.NoDelay = true;
                socket.Connect(ip, port);
            }
            catch (SocketException)
            {
                socket.Close();
                return false;
            }

            lock (mLock)
            {
                mSocket = socket;
                mStream = socket.GetStream();
            }

            Thread reader = new Thread(() => ReadLoop(socket));
            reader.IsBackground = true;
            reader.Name = "Client.ReadLoop";
            reader.Start();
            return true;
        }

        /// <summary>
        /// Ends the current connection, if any. Messages already queued stay in the queue.
        /// </summary>
        public void Close()
        {
            TcpClient socket;
            lock (mLock)
            {
                socket = mSocket;
                mSocket = null;
                mStream = null;
            }
            if (socket != null)
                socket.Close();
        }

        /// <summary>
        /// Writes one frame. Without a connection nothing is sent; a failed write ends the
        /// connection and queues the type -1 message.
        /// </summary>
        public void Send(int type, IExtensible body)
        {
            byte[] bodyBytes;
            if (body == null)
            {
                bodyBytes = new byte[0];
            }
            else
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    Serializer.NonGeneric.Serialize(ms, body);
                    bodyBytes = ms.ToArray();
                }
            }

            byte[] frame = new byte[8 + bodyBytes.Length];
            BinaryPrimitives.WriteInt32BigEndian(frame.AsSpan(0), 4 + bodyBytes.Length);
            BinaryPrimitives.WriteInt32BigEndian(frame.AsSpan(4), type);
            Buffer.BlockCopy(bodyBytes, 0, frame, 8, bodyBytes.Length);

            TcpClient socket;
            NetworkStream stream;
            lock (mLock)
            {
                socket = mSocket;
                stream = mStream;
            }
            if (stream == null)
                return;

            try
            {
                // Frames from several callers must not interleave on the wire.
                lock (stream)
                {
                    stream.Write(frame, 0, frame.Length);
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is SocketException)
            {
                Lost(socket);
            }
        }

        /// <summary>
        /// Queues a server message (the reading thread queues each frame that arrives); Receive hands
        /// it out in turn.
        /// </summary>
        public void EnqueueReceived(ProtoMessage message)
        {
            lock (mLock)
            {
                mMessages.Enqueue(message);
            }
        }

        /// <summary>
        /// The next queued server message, or null when none is waiting.
        /// </summary>
        public ProtoMessage Receive()
        {
            lock (mLock)
            {
                if (mMessages.Count == 0)
                    return null;
                return mMessages.Dequeue();
            }
        }

        public T DeserializeMsg<T>(ProtoMessage msg)
        {
            using (MemoryStream ms = new MemoryStream(msg.body, false))
            {
                return Serializer.Deserialize<T>(ms);
            }
        }

        void ReadLoop(TcpClient socket)
        {
            NetworkStream stream;
            try
            {
                stream = socket.GetStream();
            }
            catch (InvalidOperationException)
            {
                Lost(socket);
                return;
            }

            byte[] header = new byte[8];
            try
            {
                for (; ; )
                {
                    if (stream.ReadAtLeast(header.AsSpan(0, 4), 4, false) < 4)
                        break;
                    int length = BinaryPrimitives.ReadInt32BigEndian(header);
                    if (length < 4)
                        break;
                    byte[] rest = new byte[length];
                    if (stream.ReadAtLeast(rest, length, false) < length)
                        break;
                    int type = BinaryPrimitives.ReadInt32BigEndian(rest);
                    byte[] body = new byte[length - 4];
                    Buffer.BlockCopy(rest, 4, body, 0, body.Length);

                    lock (mLock)
                    {
                        if (mSocket != socket)
                            return;
                        EnqueueReceived(new ProtoMessage(type, body));
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is SocketException)
            {
            }
            Lost(socket);
        }

        /// <summary>
        /// Ends the given connection and queues the type -1 message, once, if it was still the
        /// current one (a connection ended by Close queues nothing).
        /// </summary>
        void Lost(TcpClient socket)
        {
            lock (mLock)
            {
                if (socket == null || mSocket != socket)
                    return;
                mSocket = null;
                mStream = null;
                mMessages.Enqueue(new ProtoMessage(DISCONNECTED_TYPE, new byte[0]));
            }
            socket.Close();
        }
    }
}
