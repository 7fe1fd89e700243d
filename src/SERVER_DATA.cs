/// <summary>
/// One entry of the server list that the login server returns (NetworkSys.DisposeServersData).
/// </summary>
public class SERVER_DATA
{
    public int ServerID;
    public string ServerIP;
    public int Port;
    public string ServerName;
    public SERVER_STATUS ServerStatus;
    // The server's own message, shown when a connection to a Notice or maintenance server fails.
    public string ServerMsg;
}
