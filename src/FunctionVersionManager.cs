/// <summary>
/// The function version that the server announces at login: a function whose table row needs a higher
/// version stays locked on this client.
/// </summary>
public class FunctionVersionManager
{
    private static FunctionVersionManager _instance;

    public static FunctionVersionManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new FunctionVersionManager();
            }
            return _instance;
        }
    }

    public int FunctionVersion;
}
