/// <summary>Loads the shipped tables once for every test that reads them, as the game's start does.</summary>
public static class Tables
{
    private static bool loaded;
    private static readonly object gate = new object();

    public static void Load()
    {
        lock (gate)
        {
            if (!loaded)
            {
                LSCManager.Init();
                loaded = true;
            }
        }
    }
}
