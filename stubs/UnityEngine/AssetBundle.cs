// Stand-in for UnityEngine.AssetBundle: a downloaded bundle of assets; nothing is unpacked.
namespace UnityEngine
{
    public class AssetBundle : Object
    {
        /// <summary>The bundle of that file, or null when there is no such file.</summary>
        public static AssetBundle LoadFromFile(string path)
        {
            return System.IO.File.Exists(path) ? new AssetBundle { name = path } : null;
        }

        /// <summary>Bundles are not unpacked here: an asset asked by name comes back as a blank placeholder prefab.</summary>
        public Object LoadAsset(string assetName)
        {
            return Engine.BuildAsset(() => new GameObject(assetName));
        }

        /// <summary>Nothing is unpacked, so there is nothing to free.</summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
        }
    }
}
