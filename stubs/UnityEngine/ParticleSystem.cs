// Stand-in for UnityEngine.ParticleSystem: holds its start settings; nothing is drawn.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public float startSize { get; set; } = 1f;
        public float startSpeed { get; set; } = 5f;
        public float startRotation { get; set; }

        public void Play()
        {
        }
    }
}
