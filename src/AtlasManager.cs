using UnityEngine;

/// <summary>
/// The icon atlases of the main UI, set in the scene: a screen that shows an icon of some kind
/// picks the atlas of that kind from here (UIMain.theAtlasManager) before it sets the sprite name.
/// </summary>
public class AtlasManager : MonoBehaviour
{
    public UIAtlas equipmentIconAtlas;
    public UIAtlas retinueIconAtlas;
    public UIAtlas itemIconAtlas;
    // Gems and runes are split over two atlases; the item table's atlas column says "GemAtlas2"
    // for the second one.
    public UIAtlas gemAtlas;
    public UIAtlas gemAtlas2;
}
