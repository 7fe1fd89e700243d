// Stand-in for UnityEngine.Shader: a shader known by name; Find gives the same one for the same name.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
        private static readonly Dictionary<string, Shader> ByName = new Dictionary<string, Shader>();

        public static Shader Find(string name)
        {
            Shader shader;
            if (!ByName.TryGetValue(name, out shader))
            {
                shader = new Shader { name = name };
                ByName[name] = shader;
            }
            return shader;
        }
    }
}
