/*
 * Shows one exploration tool slot: its effect description, a colour-coded level, and a shadow
 * while the level is below 1. ApplyInfo caches the tool's type and level, and OnClick and
 * ToolUpClick use those caches to request an upgrade for that type. On refresh calls, a level
 * higher than the cached one plays a level-up effect that lasts one second.
 */
using UnityEngine;
using System.Collections;

public class EnchantingRockCaveExplorationItemProp : MonoBehaviour
{
    public UILabel itemLvLabel;
    public UILabel itemExplorationTypeLabel;

    public UISprite toolShadowSprite;

    /// <summary>
    /// The last type and level passed to ApplyInfo. The level is compared on the next call to
    /// detect an upgrade.
    /// </summary>
    int toolTypeCache;
    int toolLevelCache;

    public ParticleSystem levelUpEffect;

    /// <summary>
    /// 道具基本信息
    /// </summary>
    public void ApplyInfo(C_Tool tool, bool isInit)
    {
        // isInit suppresses the effect on the first fill, because the cached level is still 0 then
        // and any levelled tool would look like an upgrade.
        if (!isInit && tool.level > toolLevelCache)
        {
            PlayLevelUpEffect();
        }
        toolTypeCache = tool.type;
        toolLevelCache = tool.level;

        itemExplorationTypeLabel.text = ItemTypeToAtrributeDescription(toolTypeCache);
        itemLvLabel.text = ToolLvNumTransColor(tool.level);

        if (tool.level < 1)
        {
            toolShadowSprite.gameObject.SetActive(true);
        }
        else
        {
            toolShadowSprite.gameObject.SetActive(false);
        }
    }

    //道具种类转描述
    string ItemTypeToAtrributeDescription(int type)
    {
        string description = string.Empty;
        
        // Types outside 1 to 4 return string.Empty, which leaves the label blank.
        switch (type)
        {
            case 1:
                description = LSCManager.GetLS(LSInfo.增加探险次数);
                break;
            case 2:
                description = LSCManager.GetLS(LSInfo.增加暴击率);

                break;
            case 3:
                description = LSCManager.GetLS(LSInfo.提升暴击效果);

                break;
            case 4:
                description = LSCManager.GetLS(LSInfo.提升探索效率);
                break;
            default:
                break;
        }
        return description;
    }

    //道具等级颜色化
    string ToolLvNumTransColor(int lv)
    {
        string resultStr = "[ffd995]LV.[-]";
        // Levels 0 to 8 append the number inside an NGUI colour tag, with 0 and 1 both white; for
        // example, 2 yields "[ffd995]LV.[-][00FF00]2[-]". Any other level gets only the prefix,
        // with no number.
        switch (lv)
        {
            case 0:
                resultStr += "[FFFFFF]" + lv.ToString() + "[-]";
                break;
            case 1:
                resultStr += "[FFFFFF]" + lv.ToString() + "[-]";
                break;
            case 2:
                resultStr += "[00FF00]" + lv.ToString() + "[-]";
                break;
            case 3:
                resultStr += "[00DCFF]" + lv.ToString() + "[-]";
                break;
            case 4:
                resultStr += "[FFFF00]" + lv.ToString() + "[-]";
                break;
            case 5:
                resultStr += "[B400FF]" + lv.ToString() + "[-]";
                break;
            case 6:
                resultStr += "[FF8200]" + lv.ToString() + "[-]";
                break;
            case 7:
                resultStr += "[FF6496]" + lv.ToString() + "[-]";
                break;
            case 8:
                resultStr += "[FF0000]" + lv.ToString() + "[-]";
                break;
            default:
                break;

        }
        return resultStr;
    }

    void OnClick()
    {
        // Upgrading needs VIP level 6. At level 8 the tool is maxed and only a notice is shown;
        // otherwise a confirmation box calls ToolUpClick on accept.
        if (GameData.Instance.playerInfo.vipLevel < 6)
        {
            UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(6);
        }
        else
        {
            if (toolLevelCache >= 8)
            {
                UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.此工具等级已到上限));
                return;
            }
            UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.确定要花费100钻石开启_升级工具吗), ToolUpClick, null);
        }
    }

    public void ToolUpClick()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendUpToolLevel(toolTypeCache);
    }

    public void PlayLevelUpEffect()
    {
        levelUpEffect.gameObject.SetActive(true);
        levelUpEffect.Play();
        StartCoroutine(DelayedHideLevelUpParticle());
    }

    /// <summary>
    /// Hides the effect object one second after it started, whatever the particle duration is.
    /// </summary>
    IEnumerator DelayedHideLevelUpParticle()
    {
        yield return new WaitForSeconds(1.0f);
        levelUpEffect.gameObject.SetActive(false);
    }
}
