// Stand-in for NGUI's UIAtlas: a named sheet of sprites and the material that draws them (the art itself is not shipped).
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
    [SerializeField] private Material mMaterial;

    public Material spriteMaterial
    {
        get { return mMaterial; }
        set { mMaterial = value; }
    }
}
