using UnityEngine;

/// <summary>
/// One tile of the preaching board's ring. It knows its place in the ring (index, the tiles
/// before and after it) and shows the block the server put on it: its structure, and a boss mark
/// when a boss waits there. A tile without a block shows neither.
/// </summary>
public class SinglePreachingArea : MonoBehaviour
{
    public int index;
    public SinglePreachingArea nextPreachingArea;
    public SinglePreachingArea lastPreachingArea;

    public UISprite structureSprite;
    public GameObject bossMark;

    public C_BeliefBlockInfo blockInfo;

    public void ApplyInfo(C_BeliefBlockInfo inputBlockInfo)
    {
        blockInfo = inputBlockInfo;
        if (blockInfo == null)
        {
            structureSprite.gameObject.SetActive(false);
            bossMark.SetActive(false);
            return;
        }
        structureSprite.gameObject.SetActive(blockInfo.structureId > 0);
        structureSprite.spriteName = "structure" + blockInfo.structureId.ToString();
        bossMark.SetActive(blockInfo.bossId > 0);
    }
}
