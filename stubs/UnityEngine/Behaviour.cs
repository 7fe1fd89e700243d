// Stand-in for UnityEngine.Behaviour: a component that can be switched on and off.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        private bool _enabled = true;

        /// <summary>Switching a script on or off on an active object calls its OnEnable or OnDisable.</summary>
        public bool enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled == value)
                {
                    return;
                }
                _enabled = value;
                MonoBehaviour mb = this as MonoBehaviour;
                if (mb != null && !ReferenceEquals(gameObject, null))
                {
                    if (value)
                    {
                        Engine.Wake(mb);
                    }
                    else if (mb.enabledCalled)
                    {
                        mb.enabledCalled = false;
                        Messages.Call(mb, "OnDisable");
                    }
                }
            }
        }
    }
}
