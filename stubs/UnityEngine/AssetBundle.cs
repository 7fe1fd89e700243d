// Stand-in for UnityEngine.AssetBundle: a downloaded bundle of assets; only its bytes are held, nothing is unpacked.
namespace UnityEngine
{
    public class AssetBundle : Object
    {
        internal readonly byte[] bytes;

        internal AssetBundle(byte[] bytes)
        {
            this.bytes = bytes;
        }

        /// <summary>The bundle file's bytes, or null when there is no such file.</summary>
        public static AssetBundle LoadFromFile(string path)
        {
            return System.IO.File.Exists(path) ? new AssetBundle(System.IO.File.ReadAllBytes(path)) { name = path } : null;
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
