// Stand-in for UnityEngine.TextAsset: a file's bytes, as Resources.Load gives them.
namespace UnityEngine
{
    public class TextAsset : Object
    {
        private readonly byte[] _bytes;

        public TextAsset(byte[] bytes)
        {
            _bytes = bytes;
        }

        public byte[] bytes
        {
            get { return _bytes; }
        }
    }
}
