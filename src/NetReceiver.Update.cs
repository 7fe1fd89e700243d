/// <summary>
/// The per-frame half of NetReceiver: NetworkSys calls Update every frame, and each call handles
/// every message the connection has queued since the last one.
/// </summary>
public partial class NetReceiver
{
    public void Update()
    {
        DisposeProtoMsg();
    }
}
