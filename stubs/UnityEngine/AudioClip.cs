// Stand-in for UnityEngine.AudioClip: a sound asset; art is not shipped, so it is a named blank lasting `length` seconds.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length { get; set; }
    }
}
