// Stand-in for UnityEngine.Texture, Texture2D and RenderTexture: images by size only; art is not shipped, so no pixels are held.
namespace UnityEngine
{
    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            name = "";
        }

        /// <summary>Copying pixels from the screen: there are none, so nothing changes.</summary>
        public void ReadPixels(Rect source, int destX, int destY)
        {
        }

        public void Apply()
        {
        }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
            name = "";
        }

        /// <summary>The render target set for pixel reads.</summary>
        public static RenderTexture active { get; set; }
    }

    public static class Graphics
    {
        /// <summary>Drawing one texture into another through a material: nothing is drawn.</summary>
        public static void Blit(Texture source, RenderTexture dest, Material mat)
        {
        }
    }
}
