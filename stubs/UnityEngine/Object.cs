// Stand-in for UnityEngine.Object: the base of every engine asset and component.
namespace UnityEngine
{
    public class Object
    {
        public string name;

        public override string ToString()
        {
            return name + " (" + GetType().Name + ")";
        }
    }
}
