// Stand-in for UnityEngine.Renderer, MeshRenderer and SkinnedMeshRenderer: hold their materials and whether they show; nothing is drawn.
namespace UnityEngine
{
    public class Renderer : Component
    {
        private Material[] _materials = new Material[0];
        private bool _ownsMaterial;

        public bool enabled { get; set; } = true;

        public Material sharedMaterial
        {
            get { return _materials.Length > 0 ? _materials[0] : null; }
            set
            {
                if (_materials.Length == 0)
                {
                    _materials = new Material[1];
                }
                _materials[0] = value;
                _ownsMaterial = false;
            }
        }

        public Material[] sharedMaterials
        {
            get { return (Material[])_materials.Clone(); }
            set
            {
                _materials = (Material[])value.Clone();
                _ownsMaterial = false;
            }
        }

        /// <summary>The renderer's own copy of its first material, made at the first use (as the engine does).</summary>
        public Material material
        {
            get
            {
                if (!_ownsMaterial && sharedMaterial != null)
                {
                    Material copy = new Material(sharedMaterial);
                    copy.name = sharedMaterial.name + " (Instance)";
                    _materials[0] = copy;
                    _ownsMaterial = true;
                }
                return sharedMaterial;
            }
            set
            {
                sharedMaterial = value;
                _ownsMaterial = true;
            }
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
    }
}
