using System.IO;
using UnityEngine;

/// <summary>
/// Loads prefabs and pictures from the asset bundles that the bundle update saved under the
/// persistent data path (asset bundle mode only). Each bundle holds one asset named like its
/// file, e.g. "uiprefab/ui/uimain.ab" holds "uimain".
/// </summary>
public class AssetBundleMgr
{
    // The folder the bundle paths are relative to.
    static string bundleRootPath;

    public static void Init()
    {
        bundleRootPath = Application.persistentDataPath + "/";
    }

    /// <summary>
    /// The bundle's asset, or null (logged) when the bundle is missing. The bundle is unloaded
    /// again at once; the asset loaded from it stays.
    /// </summary>
    public static Object LoadObjectFromFile(string bundlePath)
    {
        AssetBundle bundle = AssetBundle.LoadFromFile(bundleRootPath + bundlePath);
        if (bundle == null)
        {
            Debug.LogError("LoadObjectFromFile failed bundlePath = " + bundlePath);
            return null;
        }
        Object asset = bundle.LoadAsset(Path.GetFileNameWithoutExtension(bundlePath));
        bundle.Unload(false);
        return asset;
    }
}
