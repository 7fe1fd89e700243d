/*
 * Shows the player's personal wanted bosses in fixed slots and handles refreshing that list.
 * RefreshWantedBoss fills one slot per boss in mWanted.wantedList, hides the spare slots or
 * switches to the empty view, and counts the refresh item with ID 22. Clicking a slot opens the
 * start-battle dialog on WantedBossPanel. The refresh button pays with that item or, after a
 * prompt, with 20 diamonds. The view reloads on Init, after a refresh reply and after a battle
 * begins.
 */
using System.Collections.Generic;
using UnityEngine;

public class WantedLabel1 : MonoBehaviour
{
    public GameObject WantedPart;

    public GameObject NonePart;

    public UILabel Item22Num;

    public List<UILabel> BossNameList;
    public List<UILabel> BossLVList;
    public List<UISprite> BossIconList;
    public List<UISprite> BossBorderList;

    /// <summary>
    /// Set in Init, which must run before any refresh or click.
    /// </summary>
    private C_Wanted mWanted;
    private int mItem22Num;

    public void Init()
    {
        mWanted = GameData.Instance.playerInfo.wantedInfo;
        RefreshWantedBoss();
    }

    // Use this for initialization
    void Start()
    {

    }

    void RefreshWantedBoss()
    {
        // With no bosses, the empty view replaces the slots, and the item count below is not
        // updated.
        if (mWanted.wantedList.Count <= 0)
        {
            WantedPart.SetActive(false);
            NonePart.SetActive(true);
            return;
        }
        if (WantedPart != null)
        {
            WantedPart.SetActive(true);
        }
        NonePart.SetActive(false);
        // The four slot lists must hold at least as many entries as wantedList, because each boss
        // index is used on them directly.
        for (int i = 0; i < mWanted.wantedList.Count; ++i)
        {
            C_WantedBoss boss = mWanted.wantedList[i];
            BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(boss.bossID);
            BossLVList[i].text = boss.level.ToString();
            BossIconList[i].spriteName = bossConfig.portrait;

            BossBorderList[i].spriteName = "ItemBack_" + HelperTools.GetRarityName(boss.rarity);
            // Uses the same rarity color tags as the boss-list rows.
            string colorstr = "[FFFFFF]";
            switch (boss.rarity)
            {
                case 1:
                    colorstr = "[FFFFFF]";
                    break;
                case 2:
                    colorstr = "[00FF00]";
                    break;
                case 3:
                    colorstr = "[00DCFF]";
                    break;
                case 4:
                    colorstr = "[FFFF00]";
                    break;
                case 5:
                    colorstr = "[B400FF]";
                    break;
                case 6:
                    colorstr = "[FF8200]";
                    break;
                case 7:
                    colorstr = "[FF6496]";
                    break;
                case 8:
                    colorstr = "[FF0000]";
                    break;
                default:

                    break;
            }
            BossNameList[i].text = colorstr + bossConfig.name;
            SetSlotActive(i, true);
        }
        // Slots past the last boss are hidden, so two bosses with three slots hide slot 2.
        for (int i = mWanted.wantedList.Count; i < BossIconList.Count; ++i)
        {
            SetSlotActive(i, false);
        }
        // Count from the first inventory entry with item ID 22, or 0 when there is none.
        // OnRefreshBtnClick uses it to choose between the item and diamonds.
        mItem22Num = 0;
        for (int i = 0;i < GameData.Instance.playerInfo.Items.Items.Count;++i)
        {
            C_Item item = GameData.Instance.playerInfo.Items.Items[i];
            if(item.ItemID == 22)
            {
                mItem22Num = (int)item.Num;
                break;
            }
        }
        Item22Num.text = mItem22Num.ToString();
    }

    private void SetSlotActive(int i, bool active)
    {
        BossNameList[i].gameObject.SetActive(active);
        BossLVList[i].gameObject.SetActive(active);
        BossIconList[i].gameObject.SetActive(active);
        BossBorderList[i].gameObject.SetActive(active);
    }

    void StartABossBattle(int index)
    {
        // Clicks on empty slots are ignored.
        if (index >= mWanted.wantedList.Count)
        {
            return;
        }
        UIMain.Instance.theWantedBossPanel.ReceiveStartBattle(mWanted.wantedList[index]);
    }

    public void UseDiamondRefreshWantedList()
    {
        // The diamond price of 20 is fixed here. SendRefreshWantedList gets 0 for a diamond
        // refresh and 22 when the item is spent.
        if (GameData.Instance.playerInfo.Diamond  >= 20)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendRefreshWantedList(0);
        }
        else
        {
            UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(20 - GameData.Instance.playerInfo.Diamond);
        }
    }

    public void OnRefreshBtnClick()
    {
        if (mItem22Num > 0)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendRefreshWantedList(22);
        }
        else
        {
            UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.刷新令不足_是否使用20个钻石进行刷新), UseDiamondRefreshWantedList, null);
        }
    }

    public void OnWantedBossClick(GameObject go)
    {
        int index = 0;
        // The slot index comes from the clicked object's name; unknown names fall back to slot 0.
        switch (go.name)
        {
            case "WantedBoss1":
                index = 0;
                break;
            case "WantedBoss2":
                index = 1;
                break;
            case "WantedBoss3":
                index = 2;
                break;
            default:
                break;
        }
        StartABossBattle(index);
    }
    public void ReceiveRefreshWantedList(C_RefreshWanted result)
    {
        RefreshWantedBoss();
    }

    public void Handle_BeginWantedBoss()
    {
        RefreshWantedBoss();
    }
}
