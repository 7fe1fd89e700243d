/*
 * Drives one pot slot of the black-market pot-breaking screen: it draws the slot's state, handles
 * taps to break or capture, flies the hammer and shows the reward. ApplyInfo caches the server
 * item and redraws it. The three-argument ApplyInfo and CapturePotReward handle server replies,
 * popping a reward only on the slot whose index equals the static sentSlotIDCache recorded when
 * the request went out. Breaking runs OnDespoilClick, OnComfiremOpenPotClick, PathToLine, the
 * hammer animation and then EndAnimationEvent, which sends the hit; capturing runs through a
 * message box into OnComfirmClick. The static flags are shared by every slot.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

/// <summary>
/// 对应神秘商店的砸罐结果
/// </summary>
public class BlackMarketeerRewardItemProp : MonoBehaviour
{

    public GameObject dialogboxLeftRoot;
    public GameObject dialogboxRightRoot;
    //罐子图标
    public UISprite potIcon;
    //破碎的罐子图标 ( 奖励已经被NPC领取 )
    public UISprite brokenPotIcon;
    //已砸罐的图标 ( 是否被NPC领走了 )
    public UISprite npcIcon;
    //砸罐需要的砖石数量
    public UILabel itemStatusLabel;
    //砖石图标 
    public UISprite gemIconSprite;

    //奖励道具信息
    public GeneralItem itemInfo;
    /// <summary>
    /// Filled with the reward only when this slot's own request is answered.
    /// </summary>
    public GeneralItem rewardScaleItem;

    //砸罐的锤子图片 Hammer
    public UISprite hammerSprite;

    //通过 item 的信息获取的绑定关系 itemID = 罐子ID
    private int relatedItemIDCache;
    //通过 item 的信息获取的 storeItemIDCache 物品在神秘商店的 ItemID
    private int storeItemIDCache;
    //根据服务器的信息计算当前是否已经被 NPC 获取
    //"物品是否被NPC领取，参数0NPC未领取（可夺取，可领取），参数1NPC领取（只能领取），参数2NPC领取且玩家已领取。
    private bool isSoldCache;
    //写死读表，不计算
    private bool isNpcItem;

    //不是 itemID 而是槽
    private static int sentSlotIDCache;
    //通过 item 的信息获取的 cost
    private long itemCostCache;
    //通过 item 的信息获取的 item
    private C_SecretStoreItem itemCache;

    /// <summary>
    /// Zero-based index in the root list; npcPotID is compared against slotIndexCache + 1.
    /// </summary>
    public int slotIndexCache;

    /// <summary>
    /// Static, cleared by every ApplyInfo and set by CapturePotReward; CommitGetReward reads it.
    /// </summary>
    private static bool isCapturePot;

    public BlackMarketeerRewardPropRoot theBlackMarketRewardPropRoot;

    //打开罐子 用于刷新 NPC 砸罐子的对话框显隐
    private static bool isGetNPCItem;

    /// <summary>
    /// The player and NPC start markers and the end marker are templates; PathToLine clones them
    /// and does not move the originals.
    /// </summary>
    public GameObject startPositionNPCObj;
    public GameObject startPositionObj;
    public GameObject endPositionObj;

    private GameObject startObj;
    private GameObject endObj;
    public BlackMarketGetRewardToPreview theBlackMarketGetRewardToPreview;
    /// <summary>
    /// Static and true by default; EndAnimationEvent uses it to tell a player hammer, which sends a
    /// request, from an NPC hammer, which only redraws. HitPotTurn sets it false and
    /// OnComfiremOpenPotClick sets it true.
    /// </summary>
    private static bool isPlayerHitPot = true;

    public void ApplyInfo(C_SecretStoreItem item, int slotIndex)
    {
        //开启显示罐子
        potIcon.gameObject.SetActive(true);
        brokenPotIcon.gameObject.SetActive(false);
        gemIconSprite.gameObject.SetActive(false);

        //所选用的数据转换
        isSoldCache = item.isSold;
        // A costType of 0 marks the item as the NPC's; any other value counts as the player's.
        isNpcItem = (item.costType == 0) ? true : false;
        relatedItemIDCache = item.relatedItemID;
        storeItemIDCache = item.storeItemID;
        itemCostCache = item.cost;
        itemCache = item;
        slotIndexCache = slotIndex;

        // Must follow the cache assignments because ShowPotInfo reads itemCache and isSoldCache;
        // Refresh then hides any reward flight left from an earlier draw.
        ShowPotInfo();
        //实时刷新物品当前状况
        theBlackMarketGetRewardToPreview.Refresh();


        //处理奖励面板显示
        isCapturePot = false;
    }

    /// <summary>
    /// 用于主角砸罐子的时候使用
    /// </summary>
    /// <param name="item">Item.</param>
    /// <param name="slotIndex">Slot index.</param>
    public void ApplyInfo(C_SecretStoreItem item, int slotIndex, bool isHitPot)
    {
        // Draws the slot normally first, then redraws the slot the NPC aims at as a closed pot
        // with its price.
        ApplyInfo(item, slotIndex);

		Debug.LogError ("GameData.Instance.playerInfo.blackMarketInfo.npcPotID = " + GameData.Instance.playerInfo.blackMarketInfo.npcPotID);
		Debug.LogError ("slotIndexCache + 1 = " + (slotIndexCache + 1));
        // npcPotID is 1-based, so npcPotID 3 matches slotIndexCache 2.
        if (GameData.Instance.playerInfo.blackMarketInfo.npcPotID == (slotIndexCache + 1))
        {
            itemInfo.gameObject.SetActive(false);
            potIcon.gameObject.SetActive(true);
            // Once hitNum reaches the free count, the label shows the configured cost of the next
            // hit, hitNum + 1; before that it shows the free text.
            if (GameData.Instance.playerInfo.blackMarketInfo.hitNum >= BlackMarketConfigManager.GetBlackMarketFreeHitPotTimes())
            {
                gemIconSprite.gameObject.SetActive(true);
                itemStatusLabel.text = BlackMarketConfigManager.GetBlackMarketCostConfig(GameData.Instance.playerInfo.blackMarketInfo.hitNum + 1).ToString();
            }
            else
            {
                itemStatusLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.免费) + "[-]";
            }
        }

        //被夺取的物品计算
		Debug.LogError ("isSoldCache = " + isSoldCache);
        if (isSoldCache)
        {    
            C_Item newItem = new C_Item();
            newItem.ItemID = itemCache.storeItemID;
            newItem.type = itemCache.type;
            newItem.Num = itemCache.num;

            // Every opened slot redraws, but only the slot that sent the request pops the reward;
            // resetting sentSlotIDCache to -1 stops a later redraw from popping it again.
            Debug.Log("发出罐子对应的 sentSlotIDCache ：" + sentSlotIDCache);
            Debug.Log("当前罐子对应的 slotIndexCache ：" + slotIndexCache);
            //仅自己的罐子的时候才会操作
            if (sentSlotIDCache == slotIndexCache)
            {
                potIcon.gameObject.SetActive(false);
                //将奖励弹出显示
                UIMain.Instance.theBlackMarketeerPanel.theRewardPopUp.PopUp(newItem);
                //刷新并弹出显示的物品
                rewardScaleItem.ApplyInfo(newItem);
                sentSlotIDCache = -1;
            }
        }


    }

    public void CapturePotReward(C_SecretStoreItem item, int slotIndex)
    {
        // isCapturePot is set after this call because ApplyInfo clears it.
        ApplyInfo(item, slotIndex);

        //用来标记是夺取的还是砸的
        isCapturePot = true;
        //被夺取的物品计算
        if (isSoldCache)
        {
            C_Item newItem = new C_Item();
            newItem.ItemID = itemCache.storeItemID;
            newItem.type = itemCache.type;
            newItem.Num = itemCache.num;

            Debug.Log("发出罐子对应的 sentSlotIDCache ：" + sentSlotIDCache);
            Debug.Log("当前罐子对应的 slotIndexCache ：" + slotIndexCache);
            //仅自己的罐子的时候才会操作
            if (sentSlotIDCache == slotIndexCache)
            {
                // The reward is shown in a self-closing panel while input is blocked, and the
                // coroutine commits it one second later.
                List<C_Item> myCItemList = new List<C_Item>();
                myCItemList.Add(newItem);
                //将奖励弹出显示
                UIMain.Instance.PopUpSelfDisappearPopUpPanel(myCItemList);
                //屏蔽用户输入
                UIMain.Instance.ShowBafflePlate();
                StartCoroutine(DelayedCommitGetRewardAndHideInputBreaker());
                //刷新并弹出显示的物品
                rewardScaleItem.ApplyInfo(newItem);
                sentSlotIDCache = -1;
            }
        }
    }

    /// <summary>
    /// Chooses the visuals from isSoldCache, isNpcItem and cost. An unopened pot shows its price or
    /// the free text. An opened NPC pot shows the item with a diamond price when cost &gt; 0, or a
    /// broken pot when cost is 0. An opened player pot shows the captured label when cost is 1, and
    /// the capture prompt otherwise.
    /// </summary>
    private void ShowPotInfo()
    {
        //已被击中的罐子不会在开
        if (isSoldCache)
        {
            //NPC 操作时显示NPC图标
            npcIcon.gameObject.SetActive(true);

            //被NPC击中 （可领取 / 可以被夺取抢夺 / 已被领取 等 Cost 为 0 或 1 或 2 的情况）
            if (isNpcItem)
            {
                npcIcon.spriteName = "MaleIcon";
                // For NPC items, cost is used as a price.
                if (itemCache.cost > 0)
                {
                    //被NPC可领取但未领取
                    itemStatusLabel.text = itemCache.cost.ToString() + "钻";
                    ShowItem();
                }
                else
                {
                    itemStatusLabel.text = string.Empty;
                    potIcon.gameObject.SetActive(false);
                    brokenPotIcon.gameObject.SetActive(true);
                }
            }
            else
            {
                //被玩家击中
                brokenPotIcon.gameObject.SetActive(false);

                // For player items, cost is read as a status code rather than a price; 1 means the
                // item is already captured.
                if (itemCache.cost == 1)
                {
                    //被玩家击中 并且该物品 已经被 NPC 取走 cost = 1
                    itemStatusLabel.text = "[FF0000]" + LSCManager.GetLS(LSInfo.已夺取) + "[-]";
                    potIcon.gameObject.SetActive(false);
                    ShowItem();
                }
                else
                {
                    //半透明产出奖励并闪烁提示夺取
                    gemIconSprite.gameObject.SetActive(false);
                    npcIcon.spriteName = "FemaleIcon";
                    itemStatusLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.点击夺取) + "[-]";
                    ShowItem();
                }

            }
        }
        //玩家击中 （地下罐子状态 未被击中 可被夺取）
        else
        {
            potIcon.gameObject.SetActive(true);
            itemInfo.gameObject.SetActive(false);
            // Uses the same free-hit threshold as the three-argument ApplyInfo.
            if (GameData.Instance.playerInfo.blackMarketInfo.hitNum >=  BlackMarketConfigManager.GetBlackMarketFreeHitPotTimes())
            {
                gemIconSprite.gameObject.SetActive(true);
                itemStatusLabel.text = BlackMarketConfigManager.GetBlackMarketCostConfig(GameData.Instance.playerInfo.blackMarketInfo.hitNum + 1).ToString();
            }
            else
                itemStatusLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.免费) + "[-]";
        }

    }

    private void ShowItem()
    {
        potIcon.gameObject.SetActive(false);
        // Builds a display item from storeItemID, type and num, the same conversion the reward
        // paths use.
        C_Item newItem = new C_Item();
        newItem.ItemID = itemCache.storeItemID;
        newItem.type = itemCache.type;
        newItem.Num = itemCache.num;

        itemInfo.ApplyInfo(newItem);
    }

    /// <summary>
    /// 关闭奖励弹出物品
    /// </summary>
    public void ClosePopUpReward()
    {
        UIMain.Instance.theBlackMarketeerPanel.theRewardPopUp.Close();
    }

    IEnumerator DelayedCommitGetRewardAndHideInputBreaker()
    {
        // Input stays blocked for this second, so the popup cannot be dismissed before the flight
        // starts.
        yield return new WaitForSeconds(1);
        UIMain.Instance.HideBafflePlate();
        CommitGetReward();
    }

    public void CommitGetReward()
    {
        // Both branches start the reward flight and close the popup.
        if (isCapturePot)
        {
            GetRewardItemFlyToPreviewRoot();
            ClosePopUpReward();
        }
        else
        {
            Debug.Log("确认");
            GetRewardItemFlyToPreviewRoot();
            ClosePopUpReward();

        }
        // Input stays blocked through the flight until NPCHitPotAnimationEvent unblocks it, either
        // at once after a capture or through the NPC hammer turn it starts after a break.
        UIMain.Instance.ShowBafflePlate();


    }


    /// <summary>
    /// NPC砸罐的对话框显隐刷新
    /// </summary>
    public void NPCHitPotAnimationEvent()
    {
        // isGetNPCItem is true after a capture, so no NPC turn follows; after a player break, the
        // NPC shows its dialog and swings.
        if (!isGetNPCItem)
        {
            dialogboxLeftRoot.SetActive(true);
            dialogboxRightRoot.SetActive(false);
            HitPotTurn();
        }
        else
        {
            UIMain.Instance.HideBafflePlate();
        }
    }

    public void HitPotTurn()
    {
        // npcPotID is a 1-based index into the root's slot list, so the pot the NPC hits can be
        // another slot than this one.
        GameObject targetPot = theBlackMarketRewardPropRoot.blackMarketeerRewardItemPropList[GameData.Instance.playerInfo.blackMarketInfo.npcPotID - 1].gameObject;
        Transform hammerTransform = targetPot.transform.Find("HammerIcon");
        // If the target pot has no child named HammerIcon, nothing plays and isPlayerHitPot keeps
        // its value.
        if (hammerTransform)
        {
            hammerTransform.gameObject.SetActive(true);
            // Cleared before playing so the EndAnimationEvent that follows takes the NPC branch.
            isPlayerHitPot = false;
            hammerTransform.gameObject.GetComponent<Animation>().Play();
        }
    }

    IEnumerator TurnNPCHitPot()
    {
        // Swaps the two dialog boxes after one second.
        yield return new WaitForSeconds(1);
        dialogboxRightRoot.SetActive(true);  //( born )
        dialogboxLeftRoot.SetActive(false);  //( npc_born )
    }

    public void OnDespoilClick()
    {
        //被夺取
        if (isSoldCache)
        {
            //被玩家击中
            if (!isNpcItem)
            {
                //并且该物品 没有 被 NPC 取走 cost = 1
                if (itemCache.cost != 1)
                {
                    // Capturing needs VIP level 7; below that, the VIP prompt opens and nothing is
                    // sent.
                    if (GameData.Instance.playerInfo.vipLevel < 7)
                    {
                        UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(7);
                        return;
                    }

                    //首次不限免费，再次 save * 100 * 5 预取 save * 100 * 5
                    if (GameData.Instance.playerInfo.blackMarketInfo.captureNum * 500 > 0)
                    {
                        // A captureNum above zero shows a price of captureNum * 500, so 2 earlier
                        // captures price this one at 1000 diamonds; 0 gives the free first-capture
                        // prompt.
                        UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), string.Format(LSCManager.GetLS(LSInfo.您想要花费_钻夺取NPC的_吗), GameData.Instance.playerInfo.blackMarketInfo.captureNum * 100 * 5, ItemConfigManager.GetItemConfig(storeItemIDCache).name), OnComfirmClick, null);
                    }
                    else if (GameData.Instance.playerInfo.blackMarketInfo.captureNum * 500 == 0)
                    {
                        UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.首次夺取免费), OnComfirmClick, null);
                    }
                }
            }
        }
        else//被玩家 npc 赢取（还没有被拿走） 或者 还没有被砸开 
        {
            /*
             *免费次数+VIP免费次数-已砸罐次数 >= 0
             */
            if ((BlackMarketConfigManager.GetBlackMarketRefreshTimesByVipLevel(GameData.Instance.playerInfo.vipLevel) + 12) > GameData.Instance.playerInfo.blackMarketInfo.hitNum)
            {
                // The allowance is the VIP level's count plus 12: with 3 from VIP, breaking is
                // allowed while hitNum is below 15. Otherwise only a message shows.
                OnComfiremOpenPotClick();
            }
            else//砖石砸罐
            {
                UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.没有可剩余砸罐次数_提高VIP等级可增加钻石砸罐次数));
            }
        }
    }

    private void OnComfirmClick()
    {
        // Marks the following reward as a capture, so NPCHitPotAnimationEvent skips the NPC turn.
        isGetNPCItem = true;
        Debug.Log("夺取物品对应罐子的ID ： " + relatedItemIDCache);
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendCapturePotRequest(relatedItemIDCache);
        // Records this slot as the sender so only it reacts to the capture reply.
        sentSlotIDCache = slotIndexCache;
    }

    private void OnComfiremOpenPotClick()
    {
        UIMain.Instance.ShowBafflePlate();
        isGetNPCItem = false;
        Debug.Log("砸罐的罐子ID ： " + relatedItemIDCache);
        isPlayerHitPot = true;
        // The hammer sprite flies from the player start marker to its own current position, and
        // its animation end leads to EndAnimationEvent.
        PathToLine(hammerSprite.gameObject, true);
    }

    public void PathToLine(GameObject goalObj, bool isPlayerHit)
    {

        // The start marker is cloned from the player or NPC template, keeping the template's local
        // transform under the same parent.
        if (isPlayerHit)
        {
            startObj = Instantiate(startPositionObj);
            startObj.transform.parent = startPositionObj.transform.parent;
            startObj.transform.localPosition = startPositionObj.transform.localPosition;
            startObj.transform.localRotation = startPositionObj.transform.localRotation;
            startObj.transform.localScale = startPositionObj.transform.localScale;
        }
        else
        {

            startObj = Instantiate(startPositionNPCObj);
            startObj.transform.parent = startPositionNPCObj.transform.parent;
            startObj.transform.localPosition = startPositionNPCObj.transform.localPosition;
            startObj.transform.localRotation = startPositionNPCObj.transform.localRotation;
            startObj.transform.localScale = startPositionNPCObj.transform.localScale;
        }
        endObj = Instantiate(endPositionObj);
        // Setting Transform.parent keeps the world position, so the start clone's localPosition
        // becomes relative to the goal's parent, the space goalObj moves in.
        startObj.transform.parent = goalObj.transform.parent;
        endObj.transform.parent = goalObj.transform.parent;
        endObj.transform.localPosition = goalObj.transform.localPosition;
        endObj.transform.localRotation = goalObj.transform.localRotation;
        endObj.transform.localScale = goalObj.transform.localScale;
        // goalObj jumps to the start; its original spot survives only in endObj.
        goalObj.transform.localPosition = startObj.transform.localPosition;
        goalObj.SetActive(true);
        StartCoroutine(PathToLineAnimation(goalObj, endObj.transform.localPosition));
    }

    IEnumerator PathToLineAnimation(GameObject startObj, Vector3 endVect)
    {

        // Steps 15 units every 0.01 s or at least one frame, stopping once under 20 units away:
        // from 200 away it takes 13 steps and ends 5 units short.
        while (Vector3.Distance(startObj.transform.localPosition, endVect) >= 20)
        {
            yield return new WaitForSeconds(0.01f);
            startObj.transform.localPosition = Vector3.MoveTowards(startObj.transform.localPosition, endVect, 15);
        }
        // Once the flight ends, this slot's hammer animation plays.
        hammerSprite.gameObject.GetComponent<Animation>().Play();
    }

    /// <summary>
    /// 动画播完时的回调
    /// </summary>
    public void EndAnimationEvent()
    {
        // After a player swing, it sends the hit request and records this slot as the sender.
        // After an NPC swing, it redraws this pot from cached data and switches to the right
        // dialog. Input is unblocked in both cases.
        Debug.LogWarning("EndAnimationEvent called isPlayerHitPot = " + isPlayerHitPot);
        if (isPlayerHitPot)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendHitPotRequest(relatedItemIDCache);
            sentSlotIDCache = slotIndexCache;

            //先判断当前的是夺取的还是抢的，抢的产生新的物品，夺取的不产生新的物品 因此也不会调用回调方法
            Debug.LogError("SendHitPotRequest record sentSlotIDCache = " + sentSlotIDCache);
        }
        else
        {
            Debug.Log("NPC 砸罐子");
            // Redraws only from the cached item; no request is sent for the NPC hit.
            ShowPotInfo();
            dialogboxLeftRoot.SetActive(false);  //( npc_born )
            dialogboxRightRoot.SetActive(true);
        }
        UIMain.Instance.HideBafflePlate();
    }

    void GetRewardItemFlyToPreviewRoot()
    {
		Debug.LogError ("GetRewardItemFlyToPreviewRoot");
        // Starts the reward icon's flight to the preview list.
        theBlackMarketGetRewardToPreview.ApplyInfo();
    }
}
