// Stand-in for UnityEngine.Material: a shader with named colours, numbers and textures; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Stores colours, floats and textures in dictionaries keyed by property name; unlike Unity's
    /// Material, this stub has no GetFloat, so floats can be set but not read back.
    /// </summary>
    public class Material : Object
    {
        private Dictionary<string, Color> _colors = new Dictionary<string, Color>();
        private Dictionary<string, float> _floats = new Dictionary<string, float>();
        private Dictionary<string, Texture> _textures = new Dictionary<string, Texture>();

        public Material(Shader shader)
        {
            this.shader = shader;
            name = "";
        }

        public Shader shader { get; set; }

        public int renderQueue { get; set; } = 2000;

        /// <summary>The colour named _Color (white when unset).</summary>
        public Color color
        {
            get { return GetColor("_Color"); }
            set { SetColor("_Color", value); }
        }

        /// <summary>The texture named _MainTex.</summary>
        public Texture mainTexture
        {
            get { return GetTexture("_MainTex"); }
            set { SetTexture("_MainTex", value); }
        }

        public void SetColor(string name, Color value) { _colors[name] = value; }
        public void SetFloat(string name, float value) { _floats[name] = value; }
        public void SetTexture(string name, Texture value) { _textures[name] = value; }

        public Color GetColor(string name)
        {
            Color c;
            return _colors.TryGetValue(name, out c) ? c : Color.white;
        }

        public Texture GetTexture(string name)
        {
            Texture t;
            return _textures.TryGetValue(name, out t) ? t : null;
        }
    }
}
