namespace ProjectL.Network
{
    /// <summary>
    /// One frame taken off the game-server connection: its message type and its protobuf-net body,
    /// still encoded. Client.DeserializeMsg decodes the body. Type -1 is the frame the client queues
    /// itself when the connection is lost; it has an empty body.
    /// </summary>
    public class ProtoMessage
    {
        public int Type;
        public byte[] body;

        public ProtoMessage(int type, byte[] body)
        {
            Type = type;
            this.body = body;
        }
    }
}
