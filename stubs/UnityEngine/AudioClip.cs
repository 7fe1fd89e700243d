// Stand-in for UnityEngine.AudioClip: a sound asset; art is not shipped, so it is a named blank.
namespace UnityEngine
{
    public class AudioClip : Object
    {
    }
}
