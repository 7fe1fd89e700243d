// Stand-in for NGUI's UITexture: a widget showing a whole texture through a material; it keeps both and draws nothing.
using UnityEngine;

public class UITexture : UIWidget
{
    [SerializeField] private Texture mTexture;
    [SerializeField] private Material mMaterial;

    /// <summary>The texture shown.</summary>
    public Texture mainTexture
    {
        get { return mTexture; }
        set { mTexture = value; }
    }

    public Material material
    {
        get { return mMaterial; }
        set { mMaterial = value; }
    }
}
