/*
 * Popup that lists the configured rewards of one cave floor and lets the player step between
 * floors 1 and 8. Setting RewardPreviewLevelNum rebuilds the list at once, and PreviewBtnIsActive
 * must run afterwards to update the previous and next buttons. Items are clones of a template
 * placed under a UIGrid; they are tracked in previewItemList and destroyed before each rebuild.
 */
using UnityEngine;
using System.Collections.Generic;

public class EnchantingRockCaveExplorationRewardPreviewPopUp : UIBasePopUpPanel
{
    public GameObject mysteryCaveRewardPreviewRoot;
    public GeneralItem mysteryCaveRewardPreviewItemTemplate;
    public UILabel previewLevelLabel;
    public UISprite lastLevelBtnSprite;
    public UISprite nextLevelBtnSprite;

    bool isLastBtnActive;
    bool isNextBtnActive;

    List<GameObject> previewItemList = new List<GameObject>();

    /// <summary>
    /// Backing field for RewardPreviewLevelNum. It holds 0 or less when curLevel does, even though
    /// the list then shows floor 1.
    /// </summary>
    int rewardPreviewLevelNum;

    public void ApplyInfo(C_MysteryCaveInfo info)
    {
        RewardPreviewLevelNum = info.curLevel;
        PreviewBtnIsActive();

        PlayPopUpAnimation();
    }

    public int RewardPreviewLevelNum
    {
        set
        {
            rewardPreviewLevelNum = value;
            RewardPreview(rewardPreviewLevelNum);
        }
        get
        {
            return rewardPreviewLevelNum;
        }
    }

    void RewardPreview(int level)
    {
        if(level <= 0)
        {
            // Only the displayed floor is clamped and the stored level keeps its value, so from 0
            // the next button moves to 1.
            level = 1;
        }

        List<C_Item> thisLevelReward = MysteryCaveConfigManager.GetMysteryCaveGoodsRewardItemByCurLevel(level);

        //点击查看主界面 奖励物品概率 瞅一眼 层数
        previewLevelLabel.text = string.Format(LSCManager.GetLS(LSInfo._0_层可能获得), level.ToString());

        //先清除上一波
        Clear();
        //动态加载
        for (int i = 0; i < thisLevelReward.Count; i++)
        {
            //解决在属性界面功能按钮设置不可见 导致原型找不到 无法克隆，而导致游戏崩溃
            mysteryCaveRewardPreviewItemTemplate.gameObject.SetActive(true);

            GameObject theDynamicLoadItem = (GameObject)GameObject.Instantiate(mysteryCaveRewardPreviewItemTemplate.gameObject);
            theDynamicLoadItem.transform.parent = mysteryCaveRewardPreviewRoot.transform;
            theDynamicLoadItem.name = "ToolItem" + i;
            theDynamicLoadItem.transform.localScale = mysteryCaveRewardPreviewItemTemplate.transform.localScale;
            theDynamicLoadItem.transform.localRotation = mysteryCaveRewardPreviewItemTemplate.transform.localRotation;

            GeneralItem generalItem = theDynamicLoadItem.GetComponent<GeneralItem>();
            generalItem.ApplyInfo(thisLevelReward[i]);

            previewItemList.Add(theDynamicLoadItem);

            //解决在属性界面功能按钮设置不可见 导致原型找不到 无法克隆，而导致游戏崩溃
            mysteryCaveRewardPreviewItemTemplate.gameObject.SetActive(false);
        }

        // Asks the UIGrid to reposition its children so that the new clones are laid out.
        mysteryCaveRewardPreviewRoot.GetComponent<UIGrid>().repositionNow = true;
    }

    /// <summary>
    /// 清除列表中的元素
    /// </summary>
    void Clear()
    {
        for (int i = 0; i < previewItemList.Count; i++)
        {
            GameObject.Destroy(previewItemList[i]);
        }

        previewItemList.Clear();
    }

    public void EnterLastLevelPreview()
    {
        // Clicks on a grey button are ignored through isLastBtnActive, and the clamp keeps the
        // level at 1 or above.
        if (isLastBtnActive)
        {
            if (RewardPreviewLevelNum <= 1)
            {
                RewardPreviewLevelNum = 1;
            }
            else
            {
                RewardPreviewLevelNum -= 1;
            }

            PreviewBtnIsActive();
        }
    }

    public void EnterNextLevelPreview()
    {
        if (isNextBtnActive)
        {
            // 8 is the highest floor previewed. Stepping up from 7 gives 8 and greys out the next
            // button.
            if (RewardPreviewLevelNum >= 8)
            {
                RewardPreviewLevelNum = 8;
            }
            else
            {
                RewardPreviewLevelNum += 1;
            }

            PreviewBtnIsActive();

        }
    }

    /// <summary>
    /// Button states follow the stored level: 1 or below greys the previous button, and 8 or above
    /// greys the next button.
    /// </summary>
    void PreviewBtnIsActive()
    {
        if (RewardPreviewLevelNum <= 1)
        {
            isLastBtnActive = false;
            lastLevelBtnSprite.spriteName = "btnGray";
        }
        else
        {
            isLastBtnActive = true;
            lastLevelBtnSprite.spriteName = "btn";
        }

        if (RewardPreviewLevelNum >= 8)
        {
            isNextBtnActive = false;
            nextLevelBtnSprite.spriteName = "btnGray";
        }
        else
        {
            isNextBtnActive = true;
            nextLevelBtnSprite.spriteName = "btn";
        }
    }

    public void Close()
    {
        // Closing an already inactive popup does nothing. Otherwise, the close animation plays and
        // OnCloseAnimationFinished deactivates the object.
        if (this.gameObject.activeSelf)
        {
            PlayCloseAnimation();
        }
    }

    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        this.gameObject.SetActive(false);
    }
}
