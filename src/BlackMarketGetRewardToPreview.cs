/*
 * Flies a reward icon from a fixed start offset to the matching slot of the preview list, then
 * hands control back to the pot slot that triggered it. ApplyInfo shows the object, places it at
 * startVect and computes endVect from the target preview item. It then starts the scale animation,
 * and Update moves the object each frame. When rewardScaleItemAnimationEvent runs, it clears the
 * pending hit id, shows the selected mark and calls NPCHitPotAnimationEvent on the linked pot
 * slot.
 */
using UnityEngine;

/// <summary>
/// 在砸罐子奖励展示飞向可领取列表
/// </summary>
public class BlackMarketGetRewardToPreview : MonoBehaviour
{
    public GameObject rewardScaleItem;
    public GameObject selectedMark;

    public BlackMarketeerRewardItemProp theBlackMarketeerRewardItemProp;

    Vector3 startVect = new Vector3(0, 60, 0);
    Vector3 endVect = new Vector3(0, 0, 0);
    public void ApplyInfo()
    {
        gameObject.SetActive(true);
        selectedMark.SetActive(false);
        Debug.Log("Input num GameData.Instance.playerInfo.blackMarketInfo.npcPotID:" + GameData.Instance.playerInfo.blackMarketInfo.npcPotID);
        transform.localPosition = startVect;
        // showPlayerHitID is read as a 1-based slot number, so it must hold a real slot before
        // this call; the animation event later resets it to -1.
        PathToLineAnimation(GameData.Instance.playerInfo.blackMarketInfo.showPlayerHitID);
        rewardScaleItem.GetComponent<Animation>().Play();
    }

    /// <summary>
    /// 最终可领奖励动画播放完成
    /// </summary>
    public void rewardScaleItemAnimationEvent()
    {
        // -1 marks that no player hit is waiting to be shown.
        GameData.Instance.playerInfo.blackMarketInfo.showPlayerHitID = -1;
        selectedMark.SetActive(true);
        theBlackMarketeerRewardItemProp.NPCHitPotAnimationEvent();
    }

    public void Refresh()
    {
        gameObject.SetActive(false);
    }

    private void Update()
    {
        // Moves at 500 units per second, about 8.3 units per frame at 60 fps; MoveTowards stops
        // exactly on endVect without overshooting.
        transform.localPosition = Vector3.MoveTowards(transform.localPosition, endVect, 500 * Time.deltaTime);
    }
    /// <summary>
    /// 动画移动
    /// </summary>
    /// <param name="pos"></param>
    private void PathToLineAnimation(int pos)
    {
        GameObject targetItemProp = UIMain.Instance.theBlackMarketeerPanel.theBlackMarketeerPreviewItemRoot.itemList[pos - 1].gameObject;
        // Adds the local positions of the item, its parent and its grandparent, ignoring their
        // rotation and scale: item (10,0), parent (100,-50) and grandparent (0,200) give
        // (110,150).
        endVect = targetItemProp.transform.localPosition + targetItemProp.transform.parent.localPosition + targetItemProp.transform.parent.parent.localPosition;
        Debug.Log("putPut endvect :" + endVect.x + "," + endVect.y);
    }
}
