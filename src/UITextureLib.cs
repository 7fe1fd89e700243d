/*
 * Caches one readable Texture2D per atlas name. The copy is made by drawing the atlas texture
 * through its sprite material into a render texture and reading the pixels back. Later calls with
 * the same atlas name return the cached copy, even if that atlas has since changed.
 */
using System.Collections.Generic;
using UnityEngine;

public class UITextureLib {

    public static  Dictionary<string, Texture2D> textureDic = new   Dictionary<string, Texture2D>();

    public static Texture2D GetTextureByAtlas(UIAtlas atlas){
        if (textureDic.ContainsKey(atlas.name)){
            return textureDic[atlas.name];
        }


        Texture2D Atexture = atlas.spriteMaterial.mainTexture as Texture2D;
        RenderTexture renderTexture = new RenderTexture(Atexture.width, Atexture.height, -10);
        Graphics.Blit(Atexture, renderTexture, atlas.spriteMaterial);

        Texture2D Stexture = new Texture2D(renderTexture.width, renderTexture.height);
        // ReadPixels reads from the active render texture, so this must be set before the read and
        // cleared afterwards.
        RenderTexture.active = renderTexture;
        Stexture.ReadPixels(new Rect(0, 0, renderTexture.width, renderTexture.height), 0, 0);
        Stexture.Apply();

        RenderTexture.active = null;
        GameObject.DestroyImmediate(renderTexture);
        Stexture.hideFlags = HideFlags.DontSave;

        textureDic[atlas.name] = Stexture;
        return Stexture;
    }

}
