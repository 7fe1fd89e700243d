using System.IO;
using UnityEngine;

/// <summary>
/// Reads the files that a bundle update has written under the persistent data path.
/// </summary>
public class IOManager
{
    private static IOManager _instance;

    public static IOManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new IOManager();
            }
            return _instance;
        }
    }

    public byte[] ReadFileFromPersistentDataPath(string path)
    {
        return File.ReadAllBytes(Path.Combine(Application.persistentDataPath, path));
    }
}
