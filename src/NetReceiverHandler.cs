/*
 * Turns each decoded server message into client state: a handler writes the message's values into
 * GameData.Instance or its playerInfo, and where a screen waits on the answer it reaches that
 * screen through UIMain.Instance or starts a scene through LoadingManager. Replies that carry a
 * result code send a non-zero code to HelperTools.HandleErrorMessge and then mostly stop before
 * the model changes. Changes to what the stats are built from go through RecalculateBattleInfo.
 * Login steps each report their flag to GameMain, and Handle_SERVER_MSG reports a message type
 * and, for replies, takes down the wait cover.
 */
using System.Collections.Generic;
using lanmetia;

/// <summary>
/// Applies each server message that NetReceiver decodes to GameData and the player model, and
/// tells GameMain about the login steps and the state of the connection. A reply that only a
/// screen reads is kept on GameData under its own name.
/// </summary>
public class NetReceiverHandler
{
    /// <summary>
    /// Created on the first read of instance and then reused. The class has no other instance
    /// fields, so the handlers keep nothing between messages themselves: every value they change
    /// lives in GameData, the player model, a manager or a screen.
    /// </summary>
    private static NetReceiverHandler sInstance;

    public static NetReceiverHandler instance
    {
        get
        {
            // The null test makes creation lazy: the first caller builds the handler, and every
            // later caller gets that same object back.
            if (sInstance == null)
                sInstance = new NetReceiverHandler();
            return sInstance;
        }
    }

    // The ten login-data messages that follow the enter-game snapshot. GameMain counts the
    // login as done once all ten bits have arrived (1023).
    public const int LOGIN_NEW_CONFIG = 1;
    /// <summary>
    /// The flags are distinct powers of two, so any set of received steps adds up without overlap
    /// and each step's bit can be tested on its own. Example: relation, notice and broadcast
    /// together give 2 + 16 + 64 = 82.
    /// </summary>
    public const int LOGIN_RELATION = 2;
    public const int LOGIN_MAILNUM = 4;
    public const int LOGIN_INVITATIONNUM = 8;
    public const int LOGIN_NOTICE = 16;
    public const int LOGIN_EVENT = 32;
    public const int LOGIN_BROADCAST = 64;
    public const int LOGIN_BOSS = 128;
    public const int LOGIN_PVP = 256;
    /// <summary>
    /// The highest flag. A further login step would need the next free bit, 1024, and the value of
    /// the complete set would then become 2047.
    /// </summary>
    public const int LOGIN_EXTRA = 512;

    #region Lookups in the player model

    /// <summary>
    /// Searches the owned cards by instance id and returns null when none matches. A card that
    /// Handle_CARD_MARKET_ADD moved to the market sits in CardsInMarket and is not found here.
    /// </summary>
    private C_Card FindCard(int instanceID)
    {
        return GameData.Instance.playerInfo.Cards.Cards.Find(card => card.InstanceID == instanceID);
    }

    /// <summary>
    /// Weapons are keyed by ItemID, so the weapon id in replies is compared with the item id.
    /// List.Find returns the first match or null, and every caller below tests for null before it
    /// writes to the weapon.
    /// </summary>
    private C_Weapon FindWeapon(int weaponID)
    {
        return GameData.Instance.playerInfo.Weapons.Weapons.Find(weapon => weapon.ItemID == weaponID);
    }

    /// <summary>
    /// Retinues are keyed by ItemID as well. A reply that names a retinue the player does not own
    /// yields null, which each caller treats as nothing to update.
    /// </summary>
    private C_Retinue FindRetinue(int retinueID)
    {
        return GameData.Instance.playerInfo.retinueList.Find(retinue => retinue.ItemID == retinueID);
    }

    /// <summary>
    /// The page comes from GetTargetTalentSystem(tabID), and the skill is searched within that
    /// page's list only, so a skill with the same ID on another page is left alone; null when the
    /// page lacks it.
    /// </summary>
    private C_TalentSkill FindTalentSkill(int tabID, int skillID)
    {
        return GameData.Instance.playerInfo.GetTargetTalentSystem(tabID).talentSkillList.Find(skill => skill.ID == skillID);
    }

    /// <summary>
    /// The challenge counters by their server id, as the enter-game snapshot files them.
    /// </summary>
    private C_ChallengeInfo GetChallengeInfo(int id)
    {
        C_PlayerInfo player = GameData.Instance.playerInfo;
        // Any id without a case, such as 0, 7, 9, 11 or 13, falls through to null, and
        // Handle_BuyTimesResponse then leaves every counter as it is.
        switch (id)
        {
            // This mapping and the one in SetChallengeInfo must stay case for case the same.
            // Example: id 4 reads ladderChallengeInfo here, and a TOTALTIMES_RESET entry with ID 4
            // replaces that same field there.
            case 1: return player.bossBattleChallengeInfo;
            case 2: return player.arenaChallengeInfo;
            case 3: return player.secretPlaceChallengeInfo;
            case 4: return player.ladderChallengeInfo;
            case 5: return player.goblinChallengeInfo;
            case 6: return player.mineChallengeInfo;
            case 8: return player.grandSecretChallengeInfo;
            case 10: return player.buyRebornStoneInfo;
            case 12: return player.ruleBuyTimesChallengeInfo;
        }
        return null;
    }

    /// <summary>
    /// Replaces a whole counter object, chosen by the info's own ID, mirroring GetChallengeInfo. An
    /// ID with no case is dropped without a trace, and info must not be null because its ID is read
    /// first.
    /// </summary>
    private void SetChallengeInfo(C_ChallengeInfo info)
    {
        C_PlayerInfo player = GameData.Instance.playerInfo;
        switch (info.ID)
        {
            case 1: player.bossBattleChallengeInfo = info; break;
            case 2: player.arenaChallengeInfo = info; break;
            case 3: player.secretPlaceChallengeInfo = info; break;
            case 4: player.ladderChallengeInfo = info; break;
            case 5: player.goblinChallengeInfo = info; break;
            case 6: player.mineChallengeInfo = info; break;
            case 8: player.grandSecretChallengeInfo = info; break;
            case 10: player.buyRebornStoneInfo = info; break;
            case 12: player.ruleBuyTimesChallengeInfo = info; break;
        }
    }

    /// <summary>
    /// A level, rank or raise reply carries -1 for the values it leaves as they are; a refused one
    /// shows why.
    /// </summary>
    private void ApplyWeaponChange(C_WeaponChange change)
    {
        // The error box is shown before the weapon is looked up, so a refused change reports its
        // code even when the weapon is unknown to the client.
        if (change.result != 0)
            HelperTools.HandleErrorMessge(change.result);
        C_Weapon weapon = FindWeapon(change.weaponID);
        // Refused or unknown: every weapon field stays as it was. The calling handlers still
        // recompute stats after this returns, so the recompute is not a sign that anything
        // changed.
        if (change.result != 0 || weapon == null)
            return;
        // Example: a rank-up reply with level -1, rank 5 and raise -1 changes only rank, to 5; the
        // level and the raise keep their current values.
        if (change.level != -1)
            weapon.LV = change.level;
        if (change.rank != -1)
            weapon.rank = change.rank;
        if (change.raise != -1)
            weapon.raise = change.raise;
        // A null ability list likewise means unchanged; a non-null one replaces the gem ability
        // list object as a whole, with no merging of entries.
        if (change.newWeaponAbility != null)
            weapon.gemAbility = change.newWeaponAbility;
    }

    /// <summary>
    /// The retinue counterpart of ApplyWeaponChange: the error box first, then nothing is written
    /// when the reply is refused or names no owned retinue, and -1 or a null ability keep a value
    /// as it is.
    /// </summary>
    private void ApplyRetinueChange(C_RetinueChange change)
    {
        if (change.result != 0)
            HelperTools.HandleErrorMessge(change.result);
        C_Retinue retinue = FindRetinue(change.id);
        if (change.result != 0 || retinue == null)
            return;
        // Example: a level-up reply with level 31, rank -1, raise -1 and no rune ability sets only
        // LV, to 31.
        if (change.level != -1)
            retinue.LV = change.level;
        if (change.rank != -1)
            retinue.rank = change.rank;
        if (change.raise != -1)
            retinue.raise = change.raise;
        if (change.newRuneAbility != null)
            retinue.runeAbility = change.newRuneAbility;
    }

    /// <summary>Where a throw leaves the counter, and the belief and dice it leaves.</summary>
    private void ApplyBeliefGo(C_BeliefInfo belief, C_BeliefGoResult go)
    {
        // The four fields are overwritten, not added to. For a travel reply this runs once per
        // throw in list order, so the values of the last throw are the ones left on the board.
        belief.currentBlockIndex = go.currentIndex;
        belief.beliefPoint = go.beliefPoint;
        belief.beliefThisRound = go.beliefThisRound;
        belief.diceNum = go.diceNum;
    }

    /// <summary>The player's record of one boss stage (a small stage of its rank).</summary>
    private C_BossIroIroInfoOfTargetSmallStage FindBossStage(int rankID, int stageID)
    {
        // The reply names a small stage; the stage table gives its big stage, and the player's
        // boss records are then walked by rank, big stage and small stage. Callers write to the
        // result directly, so a record must exist for each id the server sends.
        int bigStageID = StageConfigManager.GetBigStageConfigWithSmallStageID(stageID).ID;
        return GameData.Instance.playerInfo.bossIroIroInfo.GetInfo(rankID, bigStageID).GetInfo(stageID);
    }

    /// <summary>The gear pick list and the leading screen show the worn gear again, where they show.</summary>
    private void RefreshEquipScreens()
    {
        // Each screen is refreshed only when UIMain, the screen and its active GameObject are all
        // present. The pick list refreshes from its own data, while the leading screen is handed
        // the current player model.
        if (UIMain.Instance != null && UIMain.Instance.theEquipmentListPanelForChangingEquipment != null && UIMain.Instance.theEquipmentListPanelForChangingEquipment.gameObject.activeSelf)
            UIMain.Instance.theEquipmentListPanelForChangingEquipment.Refresh();
        if (UIMain.Instance != null && UIMain.Instance.theLeadingPanel != null && UIMain.Instance.theLeadingPanel.gameObject.activeSelf)
            UIMain.Instance.theLeadingPanel.ApplyInfo(GameData.Instance.playerInfo);
    }

    private void SetMysteryStone(C_MysteryStoneInfo stone)
    {
        // Upsert by id: a stone already in the list is replaced in place, keeping its position,
        // and an unknown id is appended at the end. Every stone write in this class goes through
        // here, so ids stay single as long as they started that way.
        List<C_MysteryStoneInfo> stones = GameData.Instance.playerInfo.mysteryStoneInfoList;
        int index = stones.FindIndex(s => s.id == stone.id);
        if (index >= 0)
            stones[index] = stone;
        else
            stones.Add(stone);
    }

    /// <summary>
    /// The daily reset of boss stage fights: every stage's fought and bought times start again.
    /// </summary>
    private void ResetBossTimes(C_BossIroIroInfo bossInfo)
    {
        // A mode for which the player has no boss records at all is skipped without an error.
        if (bossInfo == null)
            return;
        for (int i = 0; i < bossInfo.bossInfoOfBigStageList.Count; i++)
        {
            List<C_BossIroIroInfoOfTargetSmallStage> stages = bossInfo.bossInfoOfBigStageList[i].smallStageIroIroInfoList;
            for (int j = 0; j < stages.Count; j++)
            {
                // Both counters go to zero for every small stage of every big stage; stars and the
                // other fields of each record are kept.
                stages[j].times = 0;
                stages[j].buyTimes = 0;
            }
        }
    }

    #endregion

    /// <summary>
    /// A reply changed what the player's stats are made of (gear, companions, level, rules and
    /// realm, talents ...): they are worked out again, and what changed pops up.
    /// </summary>
    private void RecalculateBattleInfo()
    {
        // The stats are recomputed before SetLandMark is called, so the attribute-change manager
        // is handed the player after the new values are in place. Swapping the two calls would
        // hand it the player before the recompute.
        GameData.Instance.playerInfo.CalculateBattleInfo();
        AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
    }

    // EGF_ENTERGAMERET
    public void Handle_ENTER_GAMERET(C_PlayerInfo playerInfo)
    {
        // The snapshot object becomes the player model itself. Code that kept a reference to the
        // previous playerInfo keeps reading that old object, while every line below works on the
        // new one.
        GameData.Instance.playerInfo = playerInfo;
        // Stats are computed directly here rather than through RecalculateBattleInfo, so
        // AttributeChangeManager.SetLandMark is not called for the login snapshot.
        playerInfo.CalculateBattleInfo();
        // Runs once the new model is in place; the equip, unequip, retinue weapon and retinue
        // battle handlers call it again whenever worn gear changes.
        EquipmentConfigManger.UpdateEquipmentENnum();
        // The chat history is cleared before the snapshot's lines are added, so entering the game
        // a second time replaces the lines rather than appending to them. Live lines in
        // HandleReceiveChatContent pass true where these stored ones pass false.
        GameData.Instance.ResetChat();
        for (int i = 0; i < playerInfo.chatContentList.Count; i++)
            GameData.Instance.AddChatContent(playerInfo.chatContentList[i], false);
        // Bills kept on the phone belong to this server and player; they are known from here on.
        BillManager.Init(GameDefine.SERVER_ID, playerInfo.ID);
        // GameMain hears of the entry only after GameData and BillManager are ready, and its
        // handler runs before the enter state changes. Handle_NO_CHAR_RET keeps the same two-step
        // order.
        GameMain.instance.Handle_EnterGameRet();
        GameMain.instance.ReceiveEnterStateChange(ENTER_STATE.EnterGameState);
    }

    // EGF_LOGINERROR
    public void Handle_LOGIN_ERROR(int value)
    {
        // The login error value goes to GameMain as it came; nothing in GameData changes.
        GameMain.instance.Handle_LoginError(value);
    }

    // EGF_CREATECHARERROR
    public void Handle_CREATE_CHAR_ERROR()
    {
    }

    // EGF_NOCHARRET
    public void Handle_NO_CHAR_RET()
    {
        // Mirrors the enter-game path: GameMain's handler first, then the NoCharState change, with
        // no player model to store because there is no character.
        GameMain.instance.Handle_NoCharRet();
        GameMain.instance.ReceiveEnterStateChange(ENTER_STATE.NoCharState);
    }

    // EGF_SESSION
    public void Handle_SESSION(C_LogInUserInfo logInUserInfo)
    {
        // The session details are passed to GameMain unchanged; this class keeps none of them.
        GameMain.instance.Handle_Session(logInUserInfo);
    }

    // EGF_DISCONNECT
    public void Handle_Disconnect(int value)
    {
        // Carries a reason value, unlike Handle_SERVER_DISCONNECTED, which reports a lost
        // connection with nothing attached.
        GameMain.instance.ReceiveDisconnectReason(value);
    }

    // EGF_INVALID_OPERATION
    public void Handle_INVALID_OPERATION(int value)
    {
        // The server's code is shown through the same error-table box that the refused replies
        // further down use.
        HelperTools.HandleErrorMessge(value);
    }

    // ALERT_REWARD_HALF
    public void Handle_AA_ALERT_REWARD_HALF()
    {
        // Both reward alerts go straight to GameMain; GameData is not touched.
        GameMain.instance.Handle_AAAlertRewardHalf();
    }

    // ALERT_REWARD_NONE
    public void Handle_AA_ALERT_REWARD_NONE()
    {
        GameMain.instance.Handle_AAAlertRewardNone();
    }

    // LOGIN_NEW_CONFIG
    public void Handle_LOGIN_NEW_CONFIG(string value)
    {
        // The new config text is handed over before the step is counted, so when this is the last
        // login step to arrive, the config is already applied when GameMain sees the full set of
        // flags.
        GameMain.instance.DisposeNewConfig(value);
        GameMain.instance.Handle_ReceiveLoginData(LOGIN_NEW_CONFIG);
    }

    // LOGIN_RELATION
    public void Handle_LOGIN_RELATION(C_Relation relation)
    {
        // The relation object is stored before the step is counted. FindFriend and the friend
        // handlers read GameData.Instance.relation.friends, so friend messages rely on this reply
        // having arrived.
        GameData.Instance.relation = relation;
        GameMain.instance.Handle_ReceiveLoginData(LOGIN_RELATION);
    }

    // LOGIN_MAILNUM
    public void Handle_LOGIN_MAILNUM(C_MailNum mailNum)
    {
        // Only the step is counted here; the mail count carried by the message is not stored.
        GameMain.instance.Handle_ReceiveLoginData(LOGIN_MAILNUM);
    }

    // LOGIN_INVITATIONNUM
    public void Handle_LOGIN_INVITATIONNUM(int rewardNum)
    {
        // Counts the step; the reward number is not kept anywhere.
        GameMain.instance.Handle_ReceiveLoginData(LOGIN_INVITATIONNUM);
    }

    // LOGIN_NOTICE
    public void Handle_LOGIN_NOTICE(string value)
    {
        // Handle_NOTICE writes this same field, so a later notice text replaces the one received
        // at login.
        GameData.Instance.notice = value;
        GameMain.instance.Handle_ReceiveLoginData(LOGIN_NOTICE);
    }

    // LOGIN_EVENT
    public void Handle_LOGIN_EVENT(C_EventBriefInfo eventBriefInfo)
    {
        // The event brief is not stored; only the step flag reaches GameMain.
        GameMain.instance.Handle_ReceiveLoginData(LOGIN_EVENT);
    }

    // LOGIN_BROADCAST
    public void Handle_LOGIN_BROADCAST(C_WorldBroadcast worldBroadcast)
    {
        // SetBroadcasts takes the whole list at once; Handle_BROADCAST_ADD and
        // Handle_BROADCAST_REMOVE then change it one broadcast at a time.
        GameData.Instance.SetBroadcasts(worldBroadcast.Broadcasts);
        GameMain.instance.Handle_ReceiveLoginData(LOGIN_BROADCAST);
    }

    // LOGIN_BOSS
    public void Handle_LOGIN_BOSS(C_BossListDetail bossListDetail)
    {
        // Counts the boss step only; the boss list detail is not stored.
        GameMain.instance.Handle_ReceiveLoginData(LOGIN_BOSS);
    }

    // LOGIN_PVP
    public void Handle_LOGIN_PVP(C_PvPBrief pvPBrief)
    {
        // Counts the PvP step only; the PvP brief is not stored.
        GameMain.instance.Handle_ReceiveLoginData(LOGIN_PVP);
    }

    // LOGIN_EXTRA
    public void Handle_LOGIN_EXTRA(C_PlayerExtraInfo playerExtraInfo)
    {
        // The 512 step; the extra player info itself is not stored.
        GameMain.instance.Handle_ReceiveLoginData(LOGIN_EXTRA);
    }

    // EGF_SERVERTEST
    public void Handle_SERVER_TEST(int value)
    {
        // The echo of the test key only proves the link is alive; Handle_SERVER_MSG reports that to
        // GameMain like every other message.
    }

    // type -1: the connection was lost
    public void Handle_SERVER_DISCONNECTED()
    {
        // The lost-connection message has type -1, which Handle_SERVER_MSG still reports to
        // GameMain but does not treat as a reply that takes down the wait cover.
        GameMain.instance.ReceiveServerDisconnected();
    }

    // HUMAN_STAMINA_CHANGE
    public void Handle_HUMAN_STAMINA_CHANGE(C_StaminaChange staminaChange)
    {
        // Stamina and its last use time are written as one pair from the same message, before
        // NoticeManager is handed the change.
        GameData.Instance.playerInfo.Stamina = staminaChange.Stamina;
        GameData.Instance.playerInfo.LastStaminaUseTime = staminaChange.LastStaminaUseTime;
        // The stamina-full reminder is scheduled again from the new stamina.
        if (NoticeManager.instance != null)
            NoticeManager.instance.RefreshStamina(staminaChange);
    }

    // HUMAN_ENERGY_CHANGE
    public void Handle_HUMAN_ENERGY_CHANGE(C_EnergyChange energyChange)
    {
        // Energy takes the server's value as it is, with no stat recompute.
        GameData.Instance.playerInfo.Energy = energyChange.Energy;
    }

    // HUMAN_GOLD_CHANGE
    public void Handle_HUMAN_GOLD_CHANGE(double value)
    {
        // Gold arrives as a double while crystal and diamond are ints; each is replaced by the
        // server's figure, never added to.
        GameData.Instance.playerInfo.Gold = value;
    }

    // HUMAN_CRYSTAL_CHANGE
    public void Handle_HUMAN_CRYSTAL_CHANGE(int value)
    {
        GameData.Instance.playerInfo.Crystal = value;
    }

    // HUMAN_DIAMOND_CHANGE
    public void Handle_HUMAN_DIAMOND_CHANGE(int value)
    {
        // Handle_DiamondChange writes the same Diamond field from a different message, so
        // whichever arrives last wins.
        GameData.Instance.playerInfo.Diamond = value;
    }

    // HUMAN_EXPERIENCE_CHANGE
    public void Handle_HUMAN_LEVEL_EXPERIENCE_CHANGE(int lv, double exp, double increaseExp)
    {
        // The old level is compared before it is overwritten. Example: Lv 10 and a reply with lv
        // 10 updates only Exp, while lv 11 also recomputes stats.
        bool levelChanged = GameData.Instance.playerInfo.Lv != lv;
        GameData.Instance.playerInfo.Lv = lv;
        GameData.Instance.playerInfo.Exp = exp;
        if (levelChanged)
            RecalculateBattleInfo();
    }

    // HUMAN_REBORN_CHANGE
    public void Handle_HUMAN_REBORN(int result, int reborns, int staminaRecover)
    {
        // Only a result of 0 stores the new rebirth count and recomputes stats; any other result
        // leaves the model as it was and shows no box here.
        if (result == 0)
        {
            GameData.Instance.playerInfo.rebornTimes = reborns;
            RecalculateBattleInfo();
        }
    }

    // HUMAN_UNIONGOLD_CHANGE
    public void Handle_UnionGoldChange(int value)
    {
        // A player whose unionInfo is null is skipped, and the value is not kept anywhere.
        if (GameData.Instance.playerInfo.unionInfo != null)
            GameData.Instance.playerInfo.unionInfo.unionGold = value;
    }

    // ORDER_CREATE
    public void Handle_ORDER_CREATE(string value)
    {
        // The created order text goes to GameMain for the channel's payment step.
        GameMain.instance.ReceiveChannelPayOrder(value);
    }

    // RECEIPT_VALIDATING
    public void Handle_RECEIPT_VALIDATING(int value)
    {
    }

    // EGF_PURCHASED
    public void Handle_FINISH_PURCHASE(string value)
    {
        // value is the bill the server has accepted: it no longer waits on the phone.
        BillManager.FinishBill(value);
        // The bill is finished in BillManager before GameMain hears of the purchase.
        GameMain.instance.ChannelFinsihPurchase(value);
    }

    // CARD_ADD
    public void Handle_CARD_ADD(C_Card card)
    {
        // The card is appended as it comes; no search by instance id is made first.
        GameData.Instance.playerInfo.Cards.Cards.Add(card);
    }

    // CARD_REMOVE
    public void Handle_CARD_REMOVE(int value)
    {
        // Removes every owned card with that instance id; cards in CardsInMarket are not touched.
        GameData.Instance.playerInfo.Cards.Cards.RemoveAll(card => card.InstanceID == value);
    }

    // CARD_LEVEL_EXPERIENCE_CHANGE
    public void Handle_CARD_LEVEL_EXPERIENCE_CHANGE(C_CardLevelExperience cardLevelExperience)
    {
        C_Card card = FindCard(cardLevelExperience.CardInstanceID);
        // An unknown instance id is ignored; otherwise level and experience are written as a pair.
        if (card != null)
        {
            card.Level = cardLevelExperience.Level;
            card.Exp = cardLevelExperience.Experience;
        }
    }

    // CARD_AWAKE
    public void Handle_CARD_AWAKE(C_CardAwakeResult cardAwakeResult)
    {
        C_Card card = FindCard(cardAwakeResult.CardInstanceID);
        // Unknown ids are skipped; the awake count and the lock end time both come from the reply.
        if (card != null)
        {
            card.AwakeTime = cardAwakeResult.AwakeTimes;
            card.LockEndTime = cardAwakeResult.LockEndTime;
        }
    }

    // CARD_STRENGTHEN
    public void Handle_CARD_STRENGTHEN(C_CardStrengthenResult cardStrengthenResult)
    {
        C_Card card = FindCard(cardStrengthenResult.InstanceID);
        // All five train values are overwritten together from the reply, not just the one that was
        // trained.
        if (card != null)
        {
            card.AGITrain = cardStrengthenResult.AGITrain;
            card.ATKTrain = cardStrengthenResult.ATKTrain;
            card.DEFTrain = cardStrengthenResult.DEFTrain;
            card.HPTrain = cardStrengthenResult.HPTrain;
            card.MIGTrain = cardStrengthenResult.MIGTrain;
        }
    }

    // CARD_SOLD
    public void Handle_CARD_SOLD(C_CardSoldResult cardSoldResult)
    {
    }

    // CARD_MARKET_ADD
    public void Handle_CARD_MARKET_ADD(int value)
    {
        // The same card object is moved from Cards to CardsInMarket; an instance id not among
        // owned cards changes neither list.
        C_Card card = FindCard(value);
        if (card != null)
        {
            GameData.Instance.playerInfo.Cards.Cards.Remove(card);
            GameData.Instance.playerInfo.Cards.CardsInMarket.Add(card);
        }
    }

    // CARD_MARKET_REMOVE
    public void Handle_CARD_MARKET_REMOVE(int intValue, bool boolValue)
    {
        // Removes from the market list only; this handler does not put the card back into Cards.
        GameData.Instance.playerInfo.Cards.CardsInMarket.RemoveAll(card => card.InstanceID == intValue);
    }

    // CARD_ONE_BUTTON_AWAKE
    public void Handle_CARD_ONE_BUTTON_AWAKE_RESULT(List<int> removeCardInstIdList, List<IntIntProto> cardInstIdAwakeTimeList, double goldCost)
    {
        // Consumed cards are removed before awake counts are set, so a card id that appears in
        // both lists is already gone when the loop looks it up.
        GameData.Instance.playerInfo.Cards.Cards.RemoveAll(card => removeCardInstIdList.Contains(card.InstanceID));
        // Each pair is a card instance id and its new awake count.
        for (int i = 0; i < cardInstIdAwakeTimeList.Count; i++)
        {
            C_Card card = FindCard(cardInstIdAwakeTimeList[i].intValue1);
            // A pair whose card is not owned is skipped.
            if (card != null)
                card.AwakeTime = cardInstIdAwakeTimeList[i].intValue2;
        }
    }

    // WEAPON_INLAY_ONEKEY
    public void Handle_WeaponInLayOneKey(C_WeaponInlayOneKeyResponse weaponInlayOneKeyResponse)
    {
        // As with single inlays, the error box comes first and the weapon lookup follows, so a
        // refusal is reported even for an unknown weapon.
        if (weaponInlayOneKeyResponse.result != 0)
            HelperTools.HandleErrorMessge(weaponInlayOneKeyResponse.result);
        C_Weapon weapon = FindWeapon(weaponInlayOneKeyResponse.weaponID);
        if (weaponInlayOneKeyResponse.result != 0 || weapon == null)
            return;
        // The gem slots become a new list of exactly four, from inlay1 to inlay4, whatever length
        // the old list had; inlay5 and inlay6 fill the two mystery stone fields.
        weapon.gemSlotList = new List<int> { weaponInlayOneKeyResponse.inlay1, weaponInlayOneKeyResponse.inlay2, weaponInlayOneKeyResponse.inlay3, weaponInlayOneKeyResponse.inlay4 };
        weapon.mysteryStoneID1 = weaponInlayOneKeyResponse.inlay5;
        weapon.mysteryStoneID2 = weaponInlayOneKeyResponse.inlay6;
        // Stats are recomputed before the open detail screen redraws, so it shows the new values.
        RecalculateBattleInfo();
        if (UIMain.Instance != null && UIMain.Instance.theEquipmentDetailPanel != null && UIMain.Instance.theEquipmentDetailPanel.gameObject.activeSelf)
            UIMain.Instance.theEquipmentDetailPanel.RefreshScreen();
    }

    // WEAPON_ADD
    public void Handle_WEAPON_ADD(C_Weapon weapon)
    {
        C_PlayerInfo player = GameData.Instance.playerInfo;
        // Upsert keyed by ItemID: a weapon already held is replaced in place, a new one appended.
        // HandleAlchemy reuses this handler for the weapon its reply returns.
        int index = player.Weapons.Weapons.FindIndex(w => w.ItemID == weapon.ItemID);
        if (index >= 0)
            player.Weapons.Weapons[index] = weapon;
        else
            player.Weapons.Weapons.Add(weapon);
        // The equipment info is prepared again before the stat recompute, in the same order the
        // equip and unequip handlers use.
        player.PrepareEquipmentInfo();
        RecalculateBattleInfo();
    }

    // WEAPON_LEVELUP
    public void Handle_WEAPON_STRENGTHEN(C_WeaponChange weaponChange)
    {
        // Stats are recomputed even when ApplyWeaponChange returned early for a refused or unknown
        // weapon.
        ApplyWeaponChange(weaponChange);
        RecalculateBattleInfo();
    }

    // WEAPON_RANKUP
    public void Handle_WEAPON_RANKUP(C_WeaponChange weaponChange)
    {
        // Same as strengthen, plus a redraw of the equipment detail screen while it is open.
        ApplyWeaponChange(weaponChange);
        RecalculateBattleInfo();
        if (UIMain.Instance != null && UIMain.Instance.theEquipmentDetailPanel != null && UIMain.Instance.theEquipmentDetailPanel.gameObject.activeSelf)
            UIMain.Instance.theEquipmentDetailPanel.RefreshScreen();
    }

    // WEAPON_RAISEUP
    public void Handle_WEAPON_RAISEUP(C_WeaponChange weaponChange)
    {
        // Raise changes follow the same -1-means-unchanged rule and always end in a recompute.
        ApplyWeaponChange(weaponChange);
        RecalculateBattleInfo();
    }

    // WEAPON_INLAY_CHANGE
    public void Handle_WEAPON_INLAY_CHANGE(C_WeaponInlayChange weaponInlayChange)
    {
        // A refused inlay shows its code, then the method returns before any slot changes.
        if (weaponInlayChange.result != 0)
            HelperTools.HandleErrorMessge(weaponInlayChange.result);
        C_Weapon weapon = FindWeapon(weaponInlayChange.weaponID);
        if (weaponInlayChange.result != 0 || weapon == null)
            return;
        // Holes 1 to 4 are the gem slots, 5 and 6 the two mystery stone slots, as in the weapon message.
        if (weaponInlayChange.inlayNum >= 1 && weaponInlayChange.inlayNum <= weapon.gemSlotList.Count)
            weapon.gemSlotList[weaponInlayChange.inlayNum - 1] = weaponInlayChange.itemId;
        else if (weaponInlayChange.inlayNum == 5)
            weapon.mysteryStoneID1 = weaponInlayChange.itemId;
        else if (weaponInlayChange.inlayNum == 6)
            weapon.mysteryStoneID2 = weaponInlayChange.itemId;
        // Reached for every accepted reply, including one whose inlayNum matched no branch and
        // wrote nothing. Example: inlayNum 3 wrote gemSlotList[2], and inlayNum 6 wrote
        // mysteryStoneID2, before this recompute.
        RecalculateBattleInfo();
        if (UIMain.Instance != null && UIMain.Instance.theEquipmentDetailPanel != null && UIMain.Instance.theEquipmentDetailPanel.gameObject.activeSelf)
            UIMain.Instance.theEquipmentDetailPanel.RefreshScreen();
    }

    // DIAMOND_COMPOSE
    public void Handle_DIAMOND_COMPOSE(C_DiamondComposeResult diamondComposeResult)
    {
        // A refused merge shows its code and stops there, since the next condition needs result 0.
        if (diamondComposeResult.result != 0)
            HelperTools.HandleErrorMessge(diamondComposeResult.result);
        // The merged gem goes straight into the socket the detail screen chose.
        if (diamondComposeResult.result == 0 && UIMain.Instance != null && UIMain.Instance.theEquipmentDetailPanel != null && UIMain.Instance.theEquipmentDetailPanel.gameObject.activeSelf)
            UIMain.Instance.theEquipmentDetailPanel.OnGemComposeResult(diamondComposeResult);
    }

    // WEAPON_EQUIP
    public void Handle_WEAPON_EQUIP(int value)
    {
        C_PlayerInfo player = GameData.Instance.playerInfo;
        // The Contains test keeps an id in EquippedIDs once, even if the same equip reply arrives
        // twice.
        if (!player.Weapons.EquippedIDs.Contains(value))
            player.Weapons.EquippedIDs.Add(value);
        // The order is fixed: equipment info, then stats, then the EN numbers, then the screens
        // that show worn gear.
        player.PrepareEquipmentInfo();
        RecalculateBattleInfo();
        EquipmentConfigManger.UpdateEquipmentENnum();
        RefreshEquipScreens();
    }

    // WEAPON_UNEQUIP
    public void Handle_WEAPON_UNEQUIP(int value)
    {
        C_PlayerInfo player = GameData.Instance.playerInfo;
        // List.Remove takes out the first matching id only; an id not worn leaves the list
        // unchanged, yet equipment info and stats are still rebuilt.
        player.Weapons.EquippedIDs.Remove(value);
        player.PrepareEquipmentInfo();
        RecalculateBattleInfo();
        EquipmentConfigManger.UpdateEquipmentENnum();
    }

    // WEAPON_ABILITY_CHANGE
    public void Handle_WEAPON_ABILITY_CHANGE(C_WeaponAbilityChange weaponAbilityChange)
    {
    }

    // STAGE_BLOCK
    public void Handle_STAGE_BLOCK(C_StageBlock stageBlock)
    {
    }

    // NORMALSTAGE_BRIEFINFO
    public void Handle_NormalStageBriefState(C_NormalStageBrief normalStageBrief)
    {
        // The brief is stored whatever its result, so recentNormalStageBrief holds the latest
        // answer, while the player's stage fields change only on result 0.
        GameData.Instance.recentNormalStageBrief = normalStageBrief;
        C_NormalStage stage = GameData.Instance.playerInfo.normalStageInfo;
        if (normalStageBrief.result == 0 && stage != null)
        {
            stage.currentStageID = normalStageBrief.stageID;
            stage.level = normalStageBrief.level;
            stage.bossID = normalStageBrief.bossID;
            stage.progress = normalStageBrief.progress;
            stage.difficulty = normalStageBrief.difficulty;
        }
        // The stage entered is fought in the battle scene, on its terrain.
        if (normalStageBrief.result == 0 && LoadingManager.Instance != null)
            LoadingManager.Instance.StartLoadBattleScene(StageConfigManager.GetSmallStageConfig(normalStageBrief.stageID).terrain);
    }

    // STAGE_LEAVE
    public void Handle_STAGE_LEAVE(int stageId, int stageType, C_NormalStageOpenInfo normalStageOpenInfo, int result)
    {
        if (result == 0 && GameData.Instance.playerInfo.normalStageInfo != null)
            GameData.Instance.playerInfo.normalStageInfo.opendStageDetail = normalStageOpenInfo;
    }

    // STAGE_COMPLETE
    public void Handle_STAGE_COMPLETE(C_StageComplete stageComplete)
    {
    }

    // BATTLE_PVE_RESULT
    public void Handle_BATTLE_PVE_RESULT(C_PveBattleResult pveBattleResult)
    {
    }

    // STEP_STATE
    public void Handle_STAGE_STEP_STATE(C_StageStep stageStep)
    {
        // recentProgress follows the steps walked since the brief arrived.
        if (stageStep.result == 0 && GameData.Instance.recentNormalStageBrief != null)
            GameData.Instance.recentNormalStageBrief.recentProgress = stageStep.progress;
        // The stage's fight goes on with its next monster and the bar shows the progress; a
        // finished stage plays its effect, which then fights the boss.
        BattleManager battle = BattleManager.Instance;
        // Only a running normal-stage battle reacts. Example: progress 80 moves on to the next
        // enemy, while progress 100 plays the stage-complete effect instead.
        if (stageStep.result == 0 && battle != null && battle.RecentBattleStageTypeCache == BattleStageType.NormalStage)
        {
            // The progress bar is updated before either branch, so it shows the new value in both
            // cases.
            battle.theAccountInfoHUD.UpdateProgressBar(false);
            if (stageStep.progress >= 100)
                battle.theAccountInfoHUD.PlayStageCompleteEffect();
            else
                battle.NextEnemy();
        }
    }

    // BOSS_BATTLE_BEGIN_INFO_RESPONSE
    public void Handle_StageBossInfo(C_BossStageBrief bossStageBrief)
    {
        // Stored whatever its result; the battle scene loads only when the result is 0 and a
        // LoadingManager exists.
        GameData.Instance.recentBossStageBrief = bossStageBrief;
        // The boss is fought in the battle scene, on its stage's terrain.
        if (bossStageBrief.result == 0 && LoadingManager.Instance != null)
            LoadingManager.Instance.StartLoadBattleSceneForBoss(StageConfigManager.GetSmallStageConfig(bossStageBrief.stageID).terrain);
    }

    // BOSS_BATTLE_END_INFO_RESPONSE
    public void Handle_StageBossResult(C_StageBossBattleResult stageBossBattleResult)
    {
        // A refused result shows its code and returns, so neither the boss record nor the scene
        // changes.
        if (stageBossBattleResult.result != 0)
        {
            HelperTools.HandleErrorMessge(stageBossBattleResult.result);
            return;
        }
        // The boss's attempts and stars; then the next stage is entered when the level screen
        // asked for it (a boss won for the first time), else the main scene comes back.
        C_BossIroIroInfoOfTargetSmallStage stage = FindBossStage(stageBossBattleResult.rankID, stageBossBattleResult.stageID);
        // The boss record's attempt count and stars take the server's values, replacing what was
        // there.
        stage.times = stageBossBattleResult.stageTimes;
        stage.star = stageBossBattleResult.star;
        // The flag is cleared before the next stage is requested, so it acts once. With
        // nextSmallStageID 0 or less the flag stays set and the main scene loads instead.
        if (GameData.Instance.enterNextStageAfterBossBattle && stageBossBattleResult.nextSmallStageID > 0)
        {
            GameData.Instance.enterNextStageAfterBossBattle = false;
            // The next stage id goes first, then its rank, in the order SEND_STAGE_ENTER takes
            // them.
            NetSender.instance.SEND_STAGE_ENTER(stageBossBattleResult.nextSmallStageID, stageBossBattleResult.nextRankID);
        }
        else if (LoadingManager.Instance != null)
            LoadingManager.Instance.StartLoadMainScene();
    }

    // BOSS_BATTLE_END_REWARD_RESPONSE
    public void Handle_StageBossClearResult(C_StageBossClearResult stageBossClearResult)
    {
        // A refused sweep shows its code and returns before any record changes.
        if (stageBossClearResult.result != 0)
        {
            HelperTools.HandleErrorMessge(stageBossClearResult.result);
            return;
        }
        // The sweep used attempts: the boss detail shows the tries left again.
        FindBossStage(stageBossClearResult.rankID, stageBossClearResult.stageID).times = stageBossClearResult.stageTimes;
        RefreshSmallLevelDetailPanel();
    }

    // The boss stage detail popup, if it is open, reads its stage's data again.
    void RefreshSmallLevelDetailPanel()
    {
        // All four links are tested before the panel is touched, and it refreshes only while its
        // GameObject is active.
        if (UIMain.Instance != null && UIMain.Instance.theSmallLevelSelectPanel != null && UIMain.Instance.theSmallLevelSelectPanel.theSmallLevelDetailPanel != null
            && UIMain.Instance.theSmallLevelSelectPanel.theSmallLevelDetailPanel.gameObject.activeSelf)
        {
            LevelSelectSmallLevelDetailPanel detailPanel = UIMain.Instance.theSmallLevelSelectPanel.theSmallLevelDetailPanel;
            // The panel is passed whether its explore button is shown at this moment.
            detailPanel.Refresh(detailPanel.exploreBtn.gameObject.activeSelf);
        }
    }

    // HARDSTAGEBOSS_BATTLE_BEGIN_INFO_RESPONSE
    public void Handle_DMode_StageBossInfo(C_BossStageBrief bossStageBrief)
    {
        // Stored whatever its result, like the normal boss brief.
        GameData.Instance.recentBossStageBrief = bossStageBrief;
        // The brief names the big stage; its last small stage's terrain is the battle's.
        if (bossStageBrief.result == 0 && LoadingManager.Instance != null)
        {
            // Here stageID names a big stage; its small stage list must not be empty, because its
            // last entry is read. Example: a list of 101, 102, 103 takes the terrain of 103.
            List<int> smallStageList = StageConfigManager.GetBigStageConfig(bossStageBrief.stageID).containingSmallStageList;
            LoadingManager.Instance.StartLoadBattleSceneForDModeBoss(StageConfigManager.GetSmallStageConfig(smallStageList[smallStageList.Count - 1]).terrain);
        }
    }

    // HARSTAGEBOSS_BATTLE_END_INFO_RESPONSE
    public void Handle_DMode_StageBossResult(C_StageBossBattleResult stageBossBattleResult)
    {
        // Only an accepted result writes the last fail time and today's fail count; nothing else
        // in the model changes.
        if (stageBossBattleResult.result == 0)
        {
            GameData.Instance.playerInfo.hardStageLastChallengeFailTime = stageBossBattleResult.lastChallengeFailTime;
            GameData.Instance.playerInfo.hardStageFailTimesToday = stageBossBattleResult.hardStageFailTimesToday;
        }
    }

    // HARSTAGEBOSS_BATTLE_END_REWARD_RESPONSE
    public void Handle_DMode_StageBossClearResult(C_StageBossClearResult stageBossClearResult)
    {
    }

    // BUY_HARDSTAGEBOSS_TIMES
    public void HandleBuyHardStageBossTimesResponse(C_BuyStageBossResponse buyStageBossResponse)
    {
    }

    // HARDSTAGEBOSS_TIMES_RESET
    public void HandleHardStageBossTimesReset()
    {
        // The hard-stage boss records are reset through the same helper that HandleBossTimesReset
        // uses for the normal ones.
        ResetBossTimes(GameData.Instance.playerInfo.hardStageBossIroIroInfo);
    }

    // STAGE_BATTLE_REQUEST
    public void Handle_StageBattleRequestResponse(C_StagePVEBeginResponse stagePVEBeginResponse)
    {
    }

    // FORMATION_INFO
    public void Handle_FORMATION_INFO(C_Formation formation)
    {
        List<C_Formation> formations = GameData.Instance.playerInfo.Formations.Formations;
        // Upsert keyed by FormationID: an existing formation is replaced in place, a new one
        // appended.
        int index = formations.FindIndex(f => f.FormationID == formation.FormationID);
        if (index >= 0)
            formations[index] = formation;
        else
            formations.Add(formation);
    }

    // SOCIAL_RELATION
    public void Handle_SOCIAL_RELATION()
    {
        // The message has no payload; the relation itself comes with LOGIN_RELATION.
    }

    // SOCIAL_OTHER_PLAYER_DETAIL
    public void Handle_SocialPlayerDetail(C_PlayerDetailResponse playerDetailResponse)
    {
        // A refused request shows its code and returns, so the friend detail does not open.
        if (playerDetailResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(playerDetailResponse.result);
            return;
        }
        // The detail is shown whenever the friend panel exists, whether or not it is active.
        if (UIMain.Instance != null && UIMain.Instance.theFriendPanel != null)
            UIMain.Instance.theFriendPanel.ShowFriendDetail(playerDetailResponse.player);
    }

    // The friend of that id in the relation (null when not a friend).
    private C_BriefPlayer FindFriend(int id)
    {
        // Reads GameData.Instance.relation, which LOGIN_RELATION set; returns the first friend
        // with that id, or null.
        return GameData.Instance.relation.friends.players.Find(friend => friend.id == id);
    }

    // The friend screen, while it shows, lists the friends again.
    private void RefreshFriendPanel()
    {
        // Unlike most refreshes here, the test is the UI state rather than activeSelf: the list
        // redraws only in FriendState.
        if (UIMain.Instance != null && UIMain.Instance.theFriendPanel != null && UIMain.Instance.RecentUISTate == UIState.FriendState)
            UIMain.Instance.theFriendPanel.ApplyInfo();
    }

    // SOCIAL_FRIEND_ADDED
    public void Handle_SOCIAL_FRIEND_ADDED(C_BriefPlayer briefPlayer)
    {
        // Any entry with the same id is removed first, so the friend appears once, with the new
        // data, at the end of the list.
        GameData.Instance.relation.friends.players.RemoveAll(friend => friend.id == briefPlayer.id);
        GameData.Instance.relation.friends.players.Add(briefPlayer);
        RefreshFriendPanel();
    }

    // SOCIAL_FRIEND_SEND_REQ
    public void Handle_SOCIAL_FRIEND_SEND_REQ(int value)
    {
    }

    // SOCIAL_FRIEND_ACCEPT
    public void Handle_SOCIAL_FRIEND_ACCEPT(int id, int value)
    {
    }

    // SOCIAL_FRIEND_REJECT
    public void Handle_SOCIAL_FRIEND_REJECT(int id, int value)
    {
    }

    // SOCIAL_FRIEND_REMOVE
    public void Handle_SOCIAL_FRIEND_REMOVE(int id, int value)
    {
        // Removes every entry with that id, then redraws if the friend screen is showing.
        GameData.Instance.relation.friends.players.RemoveAll(friend => friend.id == id);
        RefreshFriendPanel();
    }

    // SOCIAL_FRIEND_ENTERED
    public void Handle_SOCIAL_FRIEND_ENTERED(int value)
    {
        // An id not among the friends is skipped, but the friend list still redraws.
        C_BriefPlayer friend = FindFriend(value);
        if (friend != null)
            friend.inGame = true;
        RefreshFriendPanel();
    }

    // SOCIAL_FRIEND_LEFT
    public void Handle_SOCIAL_FRIEND_LEFT(int value)
    {
        C_BriefPlayer friend = FindFriend(value);
        if (friend != null)
        {
            friend.inGame = false;
            // The leave time is the client's local milliseconds from GameTimeManager, not a time
            // sent by the server.
            friend.leaveTime = GameTimeManager.instance.Local_MS;
        }
        RefreshFriendPanel();
    }

    // SOCIAL_FRIEND_LEVEL_CHANGE
    public void Handle_SOCIAL_FRIEND_LEVEL_CHANGE(int id, int value)
    {
        // Only the level field changes; an unknown id is skipped and the list still redraws.
        C_BriefPlayer friend = FindFriend(id);
        if (friend != null)
            friend.level = value;
        RefreshFriendPanel();
    }

    // SOCIAL_FRIEND_RECOMMEND_LIST
    public void Handle_SSOCIAL_FRIEND_RECOMMEND_LIST(C_BriefPlayers briefPlayers)
    {
    }

    // SOCIAL_FRIEND_GET_REQ
    public void Handle_SOCIAL_FRIEND_GET_REQ(C_BriefPlayer briefPlayer)
    {
    }

    // SOCIAL_FRIEND_DELETE
    public void Handle_SOCIAL_FRIEND_DELETE(int value)
    {
        // The same removal as Handle_SOCIAL_FRIEND_REMOVE, from a message that carries only the
        // id.
        GameData.Instance.relation.friends.players.RemoveAll(friend => friend.id == value);
        RefreshFriendPanel();
    }

    // SOCIAL_COMRADE_SEND_REQ
    public void Handle_SOCIAL_COMRADE_SEND_REQ(int value)
    {
    }

    // SOCIAL_COMRADE_ACCEPT
    public void Handle_SOCIAL_COMRADE_ACCEPT(int id, int value)
    {
    }

    // SOCIAL_COMRADE_REJECT
    public void Handle_SOCIAL_COMRADE_REJECT(int id, int value)
    {
    }

    // SOCIAL_COMRADE_REMOVE
    public void Handle_SOCIAL_COMRADE_REMOVE(int id, int value)
    {
    }

    // SOCIAL_COMRADE_ENTERED
    public void Handle_SOCIAL_COMRADE_ENTERED(int value)
    {
    }

    // SOCIAL_COMRADE_LEFT
    public void Handle_SOCIAL_COMRADE_LEFT(int value)
    {
    }

    // SOCIAL_COMRADE_LEVEL_CHANGE
    public void Handle_SOCIAL_COMRADE_LEVEL_CHANGE(int id, int value)
    {
    }

    // SOCIAL_COMRADE_REJECT_ALL
    public void Handle_SOCIAL_COMRADE_REJECT_ALL(int value)
    {
    }

    // SOCIAL_COMRADE_RESET_EVENT_INFO
    public void Handle_SOCIAL_COMRADE_RESET_EVENT_INFO(int value)
    {
    }

    // MAIL_NUM_CHANGE
    public void Handle_MAIL_NUM_CHANGE(C_MailNum mailNum)
    {
    }

    // MAIL_LIST
    public void Handle_MAIL_LIST(C_MailList mailList)
    {
    }

    // MAIL_INFO
    public void Handle_MAIL_INFO(C_Mail mail)
    {
    }

    // MAIL_GOTTEN
    public void Handle_MAIL_GOTTEN(C_MailGottenResult mailGottenResult)
    {
    }

    // MAIL_REMOVE
    public void Handle_MAIL_REMOVE(int id, long value)
    {
    }

    // MAIL_SEND
    public void Handle_MAIL_SEND(int value)
    {
    }

    // MAIL_REMOVE_ALL_READED
    public void Handle_MAIL_REMOVE_ALL_READED(int intValue1, int intValue2)
    {
    }

    // MAIL_OPEN_ALL
    public void Handle_Mail_Open_All(OneKeyOpenMaisProto packet)
    {
    }

    // STORE_CARDBAG
    public void Handle_STORE_CARDBAG(C_Store store)
    {
    }

    // STORE_ITEM
    public void Handle_STORE_ITEM(C_Store store)
    {
    }

    // STORE_CARDBAG_DRAWED
    public void Handle_STORE_CARDBAG_DRAWED(C_BuyCardBagResult buyCardBagResult)
    {
    }

    // STORE_EXCHANGE
    public void Handle_STORE_EXCHANGE(int value)
    {
    }

    // STORE_REFRESH
    public void Handle_STORE_REFRESH(C_StoreProductRefresh storeProductRefresh)
    {
    }

    // STORE_MYSTERY_INFO
    public void Handle_MYSTERY_INFO(C_MysteryStore mysteryStore)
    {
    }

    // STORE_MYSTERY_BUY
    public void Handle_MYSTERY_BUY_RESULT(C_MysteryStoreBuyResult mysteryStoreBuyResult)
    {
    }

    // STORE_MYSTERY_REFRESH
    public void Handle_MYSTERY_REFRESH_RESULT(C_MysteryStoreRefreshResult mysteryStoreRefreshResult)
    {
    }

    // ITEM_NUM_CHANGE
    public void Handle_ITEM_NUM_CHANGE(int id, int value)
    {
        // value is the new count of item id; an empty stack leaves the package, as on login.
        List<C_Item> items = GameData.Instance.playerInfo.Items.Items;
        int index = items.FindIndex(item => item.ItemID == id);
        // Example: a held stack with value 0 is removed; value 7 sets Num to 7 on a held stack, or
        // adds a stack whose type comes from ItemConfigManager when none is held.
        if (value <= 0)
        {
            // A zero or negative count for an item not held adds nothing.
            if (index >= 0)
                items.RemoveAt(index);
        }
        else if (index >= 0)
            items[index].Num = value;
        else
            items.Add(new C_Item { ItemID = id, Num = value, type = ItemConfigManager.GetItemConfig(id).itemType });
    }

    // ITEM_USE
    public void Handle_ITEM_USE(C_ItemUseResult itemUseResult)
    {
    }

    // ITEM_SOLD
    public void Handle_ITEM_SOLD(C_ItemSoldResult itemSoldResult)
    {
    }

    // CONTSIGN
    public void Handle_CONTSIGN(C_ContSign contSign)
    {
        // The sign-in record is replaced as a whole by the server's.
        GameData.Instance.playerInfo.ContSign = contSign;
    }

    // CONTSIGN_SIGN
    public void Handle_ContSign_Sign(C_ContSignResponse contSignResponse)
    {
        // A refused sign, or no sign-in record yet, leaves the record as it is.
        if (contSignResponse.result == 0 && GameData.Instance.playerInfo.ContSign != null)
        {
            GameData.Instance.playerInfo.ContSign.lastSignDay = contSignResponse.lastSignDay;
            GameData.Instance.playerInfo.ContSign.signNum = contSignResponse.signNum;
        }
    }

    // CONTSIGN_RESET
    public void Handle_ContSign_Reset(int intValue1, int intValue2)
    {
    }

    // COUPON_REWARD
    public void Handle_COUPON_REWARD(C_CouponReward couponReward)
    {
        // Only an accepted coupon reaches the coupon panel; a refused one shows its code instead.
        if (couponReward.Result != 0)
            HelperTools.HandleErrorMessge(couponReward.Result);
        if (couponReward.Result == 0 && UIMain.Instance != null && UIMain.Instance.theCouponPanel != null)
            UIMain.Instance.theCouponPanel.OnServerConfirmed(couponReward);
    }

    // RECHARGE_INFO
    public void Handle_RECHARGE_STATIC(C_RechargeStaticInfo rechargeStaticInfo)
    {
    }

    // RECHARGE_REWARD
    public void Handle_RECHARGE_REWARD(C_RechargeReward rechargeReward)
    {
    }

    // RECHARGE_TOTALRECHARGE_CHANGE
    public void Handle_RECHARGE_TOTALCHARGE_CHANGE(int value)
    {
        // The total recharge takes the server's figure.
        GameData.Instance.playerInfo.totalRecharge = value;
    }

    // NOTICE
    public void Handle_NOTICE(string value)
    {
        // Replaces the notice text that LOGIN_NOTICE stored.
        GameData.Instance.notice = value;
    }

    // NOTICE_ADD
    public void Handle_NOTICE_ADD(C_Notice notice)
    {
    }

    // BROADCAST
    public void Handle_BROADCAST(C_WorldBroadcast worldBroadcast)
    {
        GameData.Instance.SetBroadcasts(worldBroadcast.Broadcasts);
    }

    // BROADCAST_ADD
    public void Handle_BROADCAST_ADD(C_Broadcast broadcast)
    {
        // One broadcast is added to GameData's list.
        GameData.Instance.AddBroadcast(broadcast);
    }

    // BROADCAST_REMOVE
    public void Handle_BROADCAST_REMOVE(int value)
    {
        // The broadcast named by the value is removed through GameData.
        GameData.Instance.RemoveBroadcast(value);
    }

    // MARKET_STALL_ADD
    public void Handle_MARKET_STALL_ADD(int intValue1, int intValue2)
    {
    }

    // MARKET_STALL_REMOVE
    public void Handle_MARKET_STALL_REMOVE(int value)
    {
    }

    // MARKET_SEARCH_USER
    public void Handle_MARKET_SEARCH_USER(int value)
    {
    }

    // BOSS_BOSS_INFO
    public void Handle_BOSS_BOSS_INFO(C_Boss boss)
    {
    }

    // BOSS_BOSS_LIST_BRIEF
    public void Handle_BOSS_BOSS_LIST_BRIEF(C_BossListBrief bossListBrief)
    {
    }

    // BOSS_NOTE
    public void Handle_BOSS_NOTE(C_BossNote bossNote)
    {
    }

    // BOSS_ATTACK
    public void Handle_BOSS_ATTACK(C_BossAttackResult bossAttackResult)
    {
    }

    // BOSS_REWARD
    public void Handle_BOSS_REWARD(C_BossReward bossReward)
    {
    }

    // GET_BOSS_LIST_RESPONSE
    public void Handle_BOSS_BOSS_LIST_DETAIL(C_BossListDetail bossListDetail)
    {
    }

    // PVP_INFO
    public void Handle_PVP_PVP_INFO(C_PvPBrief pvPBrief)
    {
    }

    // PVP_ATTACK
    public void Handle_PVP_ATTACK(C_PvPAttackResult pvPAttackResult)
    {
    }

    // PVP_ATTACK_COMPLETE
    public void Handle_PVP_ATTACK_COMPLETE(C_PvPAttackCompleteResult pvPAttackCompleteResult)
    {
    }

    // PVP_REWARD
    public void Handle_PVP_REWARD(C_PvPReward pvPReward)
    {
    }

    // EVENT_RANK_BRIEF_INFO_RESPONSE
    public void Handle_EVENT_RANK_BRIEF_INFO(C_EventBriefInfo eventBriefInfo)
    {
    }

    // EVENT_RANK_LIST_RESPONSE
    public void Handle_EVENT_RANK_LIST(C_RankList rankList)
    {
    }

    // EVENT_RANK_CHANGE
    public void Handle_EVENT_RANK_CHANGE(int value)
    {
    }

    // EVENT_SCORE_RANK_CHANGE
    public void Handle_EVENT_SCORE_RANK_CHANGE(int id, long value)
    {
    }

    // EVENT_OTHERRANK_CHANGE
    public void Handle_EVENT_OTHERRANK_CHANGE(int value)
    {
    }

    // EVENT_REWARD_SCORE_RESPONSE
    public void Handle_EVENT_REWARD_SCORE(C_EventScoreReward eventScoreReward)
    {
    }

    // EVENT_STATUS_CHANGE
    public void Handle_EVENT_STATUS_CHANGE(C_EventBriefInfo eventBriefInfo)
    {
    }

    // ENDLESS_STAGE_OPTIONS
    public void Handle_EVENT_ENDLESS_STAGE_OPTIONS(C_EndlessStageOption endlessStageOption)
    {
    }

    // EVENT_ENDLESS_DIFFICULTY_LEVEL_CHANGE
    public void Handle_EVENT_ENDLESS_DIFFICULTY_LEVEL_CHANGE(C_EndlessDifficultyLevelChange endlessDifficultyLevelChange)
    {
    }

    // EVENT_ENDLESS_DIFFICULTY_RANK_LIST
    public void Handle_EVENT_ENDLESS_DIFFICULTY_RANK_LIST(C_EndlessDifficultyRankList endlessDifficultyRankList)
    {
    }

    // EVENT_ENDLESS_REWARD_COMPLETE_STAGE
    public void Handle_EVENT_ENDLESS_REWARD_COMPLETE_STAGE(C_EndlessCompleteStageReward endlessCompleteStageReward)
    {
    }

    // SCUFFLE_STAGE_OPTIONS
    public void Handle_EVENT_SCUFFLE_STAGE_OPTIONS(C_ScuffleStageOption scuffleStageOption)
    {
    }

    // EVENT_ENDLESS_ADD_SCORE_STATISTIC
    public void Handle_EVENT_ENDLESS_ADD_SCORE_STATISTIC(C_EndlessScoreStatistic endlessScoreStatistic)
    {
    }

    // EVENT_ENDLESS_LEVEL_DOWN
    public void Handle_EVENT_ENDLESS_LEVEL_DOWN(C_EndlessDifficultyLevelChange endlessDifficultyLevelChange)
    {
    }

    // EVENT_SCUFFLE_CONTWIN_RANK_LIST
    public void Handle_EVENT_SCUFFLE_CONTWIN_RANK_LIST(C_ScuffleContWinRankList scuffleContWinRankList)
    {
    }

    // EVENT_SCUFFLE_ATTACK
    public void Handle_EVENT_SCUFFLE_ATTACK(C_PvPAttackResult pvPAttackResult)
    {
    }

    // EVENT_SCUFFLE_ATTACK_COMPLETE
    public void Handle_EVENT_SCUFFLE_ATTACK_COMPLETE(C_PvPAttackCompleteResult pvPAttackCompleteResult)
    {
    }

    // EVENT_SCUFFLE_GROUP_LEVEL_UP
    public void Handle_EVENT_SCUFFLE_GROUP_LEVEL_UP(int value)
    {
    }

    // EVENT_SCUFFLE_CONTWIN_CHANGE
    public void Handle_EVENT_SCUFFLE_CONTWIN_CHANGE(C_ScuffleContWinChange scuffleContWinChange)
    {
    }

    // EVENT_SCUFFLE_CONTWIN_REWARD
    public void Handle_EVENT_SCUFFLE_CONTWIN_REWARD(C_ScuffleContWinReward scuffleContWinReward)
    {
    }

    // EVENT_SCUFFLE_OPPONENT_INFO
    public void Handle_EVENT_SCUFFLE_OPPONENT_INFO(C_PvPOpponentBrief pvPOpponentBrief)
    {
    }

    // TLA_GET_CUBE
    public void Handle_TLA_CUBE_TransformResponse(C_TLActivityCubeResponse tLActivityCubeResponse)
    {
    }

    // COMMON_RANK_LIST_RESPONSE
    public void Handle_ACTIVITY_RANK_INFO(C_ActivityRankInfo activityRankInfo)
    {
    }

    // ACTIVITY_EQUIP_SPECIAL_TOTAL
    public void HandleActivitySpecialItemChange_Total(C_ActivitySepcialItemChange activitySepcialItemChange)
    {
    }

    // ACTIVITY_EQUIP_SPECIAL
    public void HandleActivitySpecialItemChange(C_ActivitySepcialItemChange activitySepcialItemChange)
    {
    }

    // ACTIVITY_EQUIP_INFO
    public void Handle_ACTIVITY_EQUIPMENTINFO(C_ActivityEquipmentResponse activityEquipmentResponse)
    {
    }

    // REFRESH_ACTIVITY_EQUIP
    public void Handle_REFRESH_ACTIVITY_EQUIPMENT(C_RefreshActivityEquip refreshActivityEquip)
    {
    }

    // DRAW_ACTIVITY_EQUIP
    public void Handle_DRAW_EQUIPMENT_RESPONSE(C_DrawActivityEquipmentResponse drawActivityEquipmentResponse)
    {
    }

    // ACTIVITY_RETINUEINFO
    public void Handle_ACTIVITY_RETINUEINFO(C_ActivityRetinueResponse activityRetinueResponse)
    {
    }

    // DRAW_ACTIVITY_RETINUE
    public void Handle_DRAW_ACTIVITY_RETINUE(C_DrawActivityRetinueResponse drawActivityRetinueResponse)
    {
    }

    // HEGEMONY_EVENT_STATUS
    public void Handle_EVENT_HEGEMONY_EVENT_STATUS(C_HegemonyEventStatus hegemonyEventStatus)
    {
    }

    // HEGEMONY_KINGDOM_RANK_LIST
    public void Handle_EVENT_HEGEMONY_KINGDOM_RANK_LIST(C_HegemonyKingdomRankList hegemonyKingdomRankList)
    {
    }

    // HEGEMONY_OPPONENT_LIST_RESPONSE
    public void Handle_EVENT_HEGEMONY_OPPONENT_LIST(C_HegemonyOpponentList hegemonyOpponentList)
    {
    }

    // HEGEMONY_ATTACK
    public void Handle_EVENT_HEGEMONY_ATTACK(C_PvPAttackResult pvPAttackResult)
    {
    }

    // HEGEMONY_ATTACK_COMPLETE
    public void Handle_EVENT_HEGEMONY_ATTACK_COMPLETE(C_PvPAttackCompleteResult pvPAttackCompleteResult)
    {
    }

    // HEGEMONY_LEVEL_UP
    public void Handle_EVENT_HEGEMONY_LEVEL_UP(C_HegemonyNobilityLevelUp hegemonyNobilityLevelUp)
    {
    }

    // HEGEMONY_LAND_CHANGE
    public void Handle_EVENT_HEGEMONY_LAND_CHANGE(int value)
    {
    }

    // HEGEMONY_TAX_CHANGE
    public void Handle_EVENT_HEGEMONY_TAX_CHANGE(int value)
    {
    }

    // HEGEMONY_ATTACK_HISTORY
    public void Handle_EVENT_HEGEMONY_ATTACK_HISTORY(C_HegemonyAttackHistory hegemonyAttackHistory)
    {
    }

    // HEGEMONY_GET_TAX
    public void Handle_EVENT_HEGEMONY_GET_TAX(int tax, long nextPermitGetTaxTime)
    {
    }

    // HEGEMONY_CHANGE_DEFEND_FORMATION
    public void Handle_EVENT_HEGEMONY_CHANGE_DEFEND_FORMATION(int value)
    {
    }

    // HEGEMONY_PROTECTTIME_CHANGE
    public void Handle_EVENT_HEGEMONY_PROTECTTIME_CHANGE(long value)
    {
    }

    // HEGEMONY_ADD_SCORE_STATISTIC
    public void Handle_EVENT_HEGEMONY_ADD_SCORE_STATISTIC(C_HegemonyScoreStatistic hegemonyScoreStatistic)
    {
    }

    // EVENT_TREASURE_STAGE_OPTIONS
    public void Handle_EVENT_TREASURE_STAGE_OPTIONS(C_TreasureStageOption treasureStageOption)
    {
    }

    // EVENT_TREASURE_LEVEL_RANK_LIST
    public void Handle_EVENT_TREASURE_LEVEL_RANK_LIST(C_TreasureTotalLevelRankList treasureTotalLevelRankList)
    {
    }

    // EVENT_TREASURE_TREASURE_LEVEL_PIECE_NUM_CHANGE
    public void Handle_EVENT_TREASURE_TREASURE_LEVEL_PIECE_NUM_CHANGE(C_TreasureTreasureLevelPieceNumChange treasureTreasureLevelPieceNumChange)
    {
    }

    // EVENT_TREASURE_HUNTER_LEVEL_CHANGE
    public void Handle_EVENT_TREASURE_HUNTER_LEVEL_CHANGE(C_TreasureHunterLevelChange treasureHunterLevelChange)
    {
    }

    // EVENT_TREASURE_REFRESH
    public void Handle_EVENT_TREASURE_STAGE_OPTIONS_REFRESH(C_TreasureStageOption treasureStageOption)
    {
    }

    // EVENT_TREASURE_ADD_SCORE_STATISTIC
    public void Handle_EVENT_TREASURE_ADD_SCORE_STATISTIC(C_TreasureScoreStatistic treasureScoreStatistic)
    {
    }

    // EVENT_RAIDBOSS_KILL_RANK_LIST
    public void Handle_EVENT_RAIDBOSS_KILL_RANK_LIST(C_RaidbossKillRankList raidbossKillRankList)
    {
    }

    // EVENT_RAIDBOSS_ADD_SCORE_STATISTIC
    public void Handle_EVENT_RAIDBOSS_ADD_SCORE_STATISTIC(C_RaidbossScoreStatistic raidbossScoreStatistic)
    {
    }

    // EVENT_RAIDPVP_MAXCONTWIN_RANK_LIST
    public void Handle_EVENT_RAIDPVP_MAXCONTWIN_RANK_LIST(C_RaidpvpMaxContWinRankList raidpvpMaxContWinRankList)
    {
    }

    // EVENT_RAIDPVP_ADD_SCORE_STATISTIC
    public void Handle_EVENT_RAIDPVP_ADD_SCORE_STATISTIC(C_RaidpvpScoreStatistic raidpvpScoreStatistic)
    {
    }

    // VITALITY_INFO
    public void Handle_VITALITY_INFO(C_VitalityInfo vitalityInfo)
    {
        // The daily tasks button waits for this reply to open its screen.
        if (UIMain.Instance != null && UIMain.Instance.theDailyTaskListPanel != null)
        {
            // The UI state changes before the data is applied, the same order the achievement,
            // damage ladder and survivor trial replies use.
            UIMain.Instance.FadeToUIState(UIState.DailyTaskState);
            UIMain.Instance.theDailyTaskListPanel.ApplyInfo(vitalityInfo);
        }
    }

    // VITALITY_REWARD
    public void Handle_VITALITY_REWARD(C_VitalityGetReward vitalityGetReward)
    {
        // The error box comes first; the panel is then told of either outcome, confirm or failed
        // confirm.
        if (vitalityGetReward.result != 0)
            HelperTools.HandleErrorMessge(vitalityGetReward.result);
        // Without UIMain or the task panel there is nothing further to do.
        if (UIMain.Instance == null || UIMain.Instance.theDailyTaskListPanel == null)
            return;
        if (vitalityGetReward.result == 0)
            UIMain.Instance.theDailyTaskListPanel.OnClaimRewardServerConfirm();
        else
            UIMain.Instance.theDailyTaskListPanel.OnClaimRewardServerFailedConfirm();
    }

    // VITALITY_ALERT_NUM
    public void Handle_VITALITY_ALERT_NUM(int value)
    {
        // The count is stored for later reads; no screen is refreshed here.
        GameData.Instance.availableDailyTaskNum = value;
    }

    // VITALITY_CHANGE
    public void Handle_VITALITY_CHANGE(C_VitalityChange vitalityChange)
    {
        // The change reaches the task rows only while the panel is active; otherwise it is not
        // kept anywhere.
        if (UIMain.Instance != null && UIMain.Instance.theDailyTaskListPanel != null && UIMain.Instance.theDailyTaskListPanel.gameObject.activeSelf)
            UIMain.Instance.theDailyTaskListPanel.theDailyTaskPropRoot.ApplyVitalityChange(vitalityChange);
    }

    // SEVENDAYSTARGET_DAY
    public void Handle_SevenDayTarget_Day(int day, int finishDay, int rewardDay)
    {
    }

    // SEVENDAYSSTORE_GET_INFO
    public void Handle_SevenDaysStoreGetInfo(C_SevenDaysStoreInfo sevenDaysStoreInfo)
    {
    }

    // SEVENDAYSSTORE_BUY
    public void Handle_SevenDaysStoreBuy(C_SevenDaysStoreBuyResult sevenDaysStoreBuyResult)
    {
    }

    // SEVENDAYSSTORE_ITEM_NUM_CHANGE
    public void Handle_SevenDaysStoreItemNum(C_SevenDaysStoreNumChange sevenDaysStoreNumChange)
    {
    }

    // ACHIEVEMENT_GET_INFO
    public void Handle_Achievement_Info(C_AchievementInfo achievementInfo)
    {
        // The player model takes the info before any screen, so it is kept even when UIMain is
        // missing.
        GameData.Instance.playerInfo.RefreshAchievementInfo(achievementInfo);
        // The achievements button waits for this reply to open its screen.
        if (UIMain.Instance != null && UIMain.Instance.theAchievementPanel != null)
        {
            UIMain.Instance.FadeToUIState(UIState.AchievementState);
            UIMain.Instance.theAchievementPanel.ApplyInfo(achievementInfo);
        }
    }

    // ACHIEVEMENT_REACH
    public void Handle_Achievement_Reach(C_AchievementReach achievementReach)
    {
        // The dictionary indexer adds a new achievement or replaces the one with the same id.
        for (int i = 0; i < achievementReach.achievementItemList.Count; i++)
            GameData.Instance.playerInfo.achieveItemDic[achievementReach.achievementItemList[i].id] = achievementReach.achievementItemList[i];
    }

    // ACHIEVEMENT_GET_REWARD
    public void Handle_Achievement_Get_Reward(C_AchievementGetReward achievementGetReward)
    {
        if (achievementGetReward.result != 0)
            HelperTools.HandleErrorMessge(achievementGetReward.result);
        // The panel gets the next item's current count only on an accepted claim.
        if (achievementGetReward.result == 0 && UIMain.Instance != null && UIMain.Instance.theAchievementPanel != null)
            UIMain.Instance.theAchievementPanel.RefreshAfterServerConfirmClaimReward(achievementGetReward.nextItemCurNum);
    }

    // SEVENDAYSTARGET_GET_INFO
    public void Handle_SevenDaysTarget_GetInfo(C_SevenDaysTargetInfo sevenDaysTargetInfo)
    {
    }

    // SEVENDAYSTARGET_GET_REWARD
    public void Handle_SevenDaysTarget_GetReward(C_SevenDaysGetReward sevenDaysGetReward)
    {
    }

    // SEVENDAYSTARGET_REACH
    public void Handle_SevenDaysTarget_Reach(C_SevenDaysReachInfo sevenDaysReachInfo)
    {
    }

    // SEVENDAYSTARGET_ALERT_NUM
    public void Handle_SevenDaysTarget_AlertNum(int value)
    {
    }

    // ACHIEVEMENT_ALERT_NUM
    public void Handle_Achievement_Alert_Num(int value)
    {
        // Stored for later reads; nothing is refreshed.
        GameData.Instance.availableAchievement = value;
    }

    // TLA_GET_EXCHANGE_INFO
    public void Handle_TLA_Exchange_Info(C_TLActivityExchangeInfo tLActivityExchangeInfo)
    {
    }

    // TLA_GET_RECHARGE_INFO
    public void Handle_TLA_Recharge_Info(C_TLActivityRechargeInfo tLActivityRechargeInfo)
    {
        // Returns before FindActivity when UIMain or the panel is missing.
        if (UIMain.Instance == null || UIMain.Instance.theTimeLimitRechargeActivityPanel == null)
            return;
        // An activity that ENTER_ACTIVITY did not list comes back with an empty title and
        // description, so the panel still opens.
        C_EnterActivityDetail activity = FindActivity(tLActivityRechargeInfo.mainID);
        // The panel is faded to before it is filled, as in the other activity info replies.
        UIMain.Instance.FadeToActivityPanel(UIMain.Instance.theTimeLimitRechargeActivityPanel);
        UIMain.Instance.theTimeLimitRechargeActivityPanel.ApplyInfo(tLActivityRechargeInfo.itemList, tLActivityRechargeInfo.mainID, activity.activityTitle, activity.activityDescription);
    }

    // TLA_GET_SECKILL_INFO
    public void Handle_TLA_SecKill_Info(C_TLSecKillInfo tLSecKillInfo)
    {
        if (UIMain.Instance == null || UIMain.Instance.theTimeLimitSecKillActivityPanel == null)
            return;
        C_EnterActivityDetail activity = FindActivity(tLSecKillInfo.mainID);
        UIMain.Instance.FadeToActivityPanel(UIMain.Instance.theTimeLimitSecKillActivityPanel);
        // The sec-kill panel also takes the sale's start and end times from the reply.
        UIMain.Instance.theTimeLimitSecKillActivityPanel.ApplyInfo(tLSecKillInfo.itemList, tLSecKillInfo.mainID, activity.activityTitle, activity.activityDescription, tLSecKillInfo.startTime, tLSecKillInfo.endTime);
    }

    // TLA_GET_UPGRADE_INFO
    public void Handle_TLA_UpGrade_Info(C_TLActivityUpgradeInfo tLActivityUpgradeInfo)
    {
        if (UIMain.Instance == null || UIMain.Instance.theTimeLimitReachLevelPropRoot == null)
            return;
        UIMain.Instance.FadeToActivityPanel(UIMain.Instance.theTimeLimitReachLevelPropRoot);
        // Only the description is passed, not the title.
        UIMain.Instance.theTimeLimitReachLevelPropRoot.ApplyInfo(tLActivityUpgradeInfo.itemList, tLActivityUpgradeInfo.mainID, FindActivity(tLActivityUpgradeInfo.mainID).activityDescription);
    }

    // TLA_GET_SPEND_INFO
    public void Handle_TLA_Spend_Info(C_TLActivitySpendInfo tLActivitySpendInfo)
    {
    }

    // TLA_GET_CUBE_INFO
    public void Handle_TLA_Cube_Info(C_TLActivityCubeInfo tLActivityCubeInfo)
    {
    }

    // TLA_GET_LOGIN_INFO
    public void Handle_TLA_Login_Info(C_TLActivityLoginInfo tLActivityLoginInfo)
    {
    }

    // TLA_GET_ALTAR_INFO
    public void Handle_TLA_Altar_Info(C_TLActivityAltarInfo tLActivityAltarInfo)
    {
    }

    // ENTER_ACTIVITY
    public void Handle_EnterActivityResponse(C_EnterActivityResponse enterActivityResponse)
    {
        // The activities on offer: each activity's info reply opens its panel under its title.
        GameData.Instance.enterActivityResponse = enterActivityResponse;
        // Stored before the fade; FindActivity reads this response, so the activity info replies
        // need it to have arrived first. The panel argument is null here.
        if (UIMain.Instance != null)
            UIMain.Instance.FadeToActivityPanel(null);
    }

    // The activity of that id as ENTER_ACTIVITY listed it (no title or description when unlisted).
    private C_EnterActivityDetail FindActivity(int mainID)
    {
        // Assumes ENTER_ACTIVITY has been stored; searches its detail list by mainID.
        C_EnterActivityDetail activity = GameData.Instance.enterActivityResponse.activityDetailList.Find(detail => detail.mainID == mainID);
        // The ?? fallback builds a detail with the asked id and empty strings, so callers can read
        // its title and description without a null check.
        return activity ?? new C_EnterActivityDetail { mainID = mainID, activityTitle = string.Empty, activityDescription = string.Empty };
    }

    // ACTIVITY_ANNOUNCE_INFO
    public void Handle_Activity_AnnounceInfo(C_ActivityAnnounceInfo activityAnnounceInfo)
    {
    }

    // TIMESTARGET_GET_INFO
    public void Handle_TimesTargetGetInfo(C_TimesTargetInfo timesTargetInfo)
    {
    }

    // TIMESTARGET_GET_REWARD
    public void Handle_TimesTargetGetReward(C_TimesGetReward timesGetReward)
    {
    }

    // TIMESTARGET_REACH
    public void Handle_TimesTargetReach(C_TimesTargetReach timesTargetReach)
    {
    }

    // TIMESTARGET_ALERT_NUM
    public void Handle_TimesTargetAlert(int intValue1, int intValue2)
    {
    }

    // TIMESTARGET_ID
    public void Handle_TimesTargetID(C_TimesBriefInfo timesBriefInfo)
    {
    }

    // TLA_GET_ALTAR
    public void Handle_TLA_Altar_PrayResponse(C_TLActivityAltarPrayResponse tLActivityAltarPrayResponse)
    {
    }

    // TLA_GET_EXCHANGE
    public void Handle_TLA_Exchange_ExchangeResult(C_ActivityExchangeExchangeResult activityExchangeExchangeResult)
    {
    }

    // TLA_GET_RECHARGE
    public void Handle_TLA_RechargeResult(C_ActivityRechargeGetRewardResult activityRechargeGetRewardResult)
    {
        // Error box first; then, when the panel is present, it is told of either outcome.
        if (activityRechargeGetRewardResult.result != 0)
            HelperTools.HandleErrorMessge(activityRechargeGetRewardResult.result);
        if (UIMain.Instance == null || UIMain.Instance.theTimeLimitRechargeActivityPanel == null)
            return;
        if (activityRechargeGetRewardResult.result == 0)
            UIMain.Instance.theTimeLimitRechargeActivityPanel.OnServerConfirm();
        else
            UIMain.Instance.theTimeLimitRechargeActivityPanel.OnServerFailedConfirm();
    }

    // TLA_GET_CONSUME
    public void Handle_TLA_ConsumeResult(C_ActivitySpendGetRewardResult activitySpendGetRewardResult)
    {
    }

    // TLA_GET_LOGIN
    public void Handle_TLA_LoginResult(C_ActivityLogInGetRewardResult activityLogInGetRewardResult)
    {
    }

    // TLA_GET_UPGRADE
    public void Handle_TLA_UpgradeResult(C_ActivityUpgradeGetRewardResult activityUpgradeGetRewardResult)
    {
        if (activityUpgradeGetRewardResult.result != 0)
            HelperTools.HandleErrorMessge(activityUpgradeGetRewardResult.result);
        if (UIMain.Instance == null || UIMain.Instance.theTimeLimitReachLevelPropRoot == null)
            return;
        // Same confirm or failed-confirm split as the recharge reward.
        if (activityUpgradeGetRewardResult.result == 0)
            UIMain.Instance.theTimeLimitReachLevelPropRoot.OnServerConfirmed();
        else
            UIMain.Instance.theTimeLimitReachLevelPropRoot.OnServerFailedConfirm();
    }

    // TLA_SECKILL_BUY
    public void Handle_TLA_SecKill_BuyResult(C_SecKillBuyResult secKillBuyResult)
    {
        // Here the panel hears the outcome before the error box shows, the reverse of the other
        // reward replies.
        if (UIMain.Instance != null && UIMain.Instance.theTimeLimitSecKillActivityPanel != null)
        {
            if (secKillBuyResult.result == 0)
                UIMain.Instance.theTimeLimitSecKillActivityPanel.OnServerConfirm();
            else
                UIMain.Instance.theTimeLimitSecKillActivityPanel.OnServerFailedConfirm();
        }
        if (secKillBuyResult.result != 0)
            HelperTools.HandleErrorMessge(secKillBuyResult.result);
    }

    // TLA_SECKILL_NUM_CHANGE
    public void Handle_TLA_SecKill_NumChange(C_SecKillNumChange secKillNumChange)
    {
        // Count changes reach the sale's rows only while its panel is active.
        if (UIMain.Instance != null && UIMain.Instance.theTimeLimitSecKillActivityPanel != null && UIMain.Instance.theTimeLimitSecKillActivityPanel.gameObject.activeSelf)
            UIMain.Instance.theTimeLimitSecKillActivityPanel.thePropRoot.ApplyNumChange(secKillNumChange);
    }

    // TLA_STATUS
    public void Handle_TLA_Status(C_TLA_Status tLA_Status)
    {
    }

    // SEASON_RANK_LIST
    public void Handle_SEASON_RANK_LIST(C_RankList rankList)
    {
    }

    // TALKING_DATA_ON_EVENT
    public void Handle_TalkingData_Reward(C_TalkingDataOnReward talkingDataOnReward)
    {
    }

    // TALKING_DATA_ON_PURCHASE
    public void Handle_TalkingData_OnPurchase(C_TalkingDataOnPurchase talkingDataOnPurchase)
    {
    }

    // TALKING_DATA_CHARGE_SUCCESS
    public void Handle_TalkingData_OnChargeSuccess(C_TalkingDataChargeSuccess talkingDataChargeSuccess)
    {
        // Passes the order id to the TalkingData analytics SDK as a completed charge; no game
        // state changes.
        TDGAVirtualCurrency.OnChargeSuccess(talkingDataChargeSuccess.orderID);
    }

    // TALKING_DATA_ON_EVENT_X
    public void Handle_TalkingData_OnEvent(C_TalkingDataOnEvent talkingDataOnEvent)
    {
    }

    // END_BATTLE_SKILL
    public void HandleEndBattleSkillResponse(EndBattleSkillResponseProto packet)
    {
    }

    // WISH
    public void Handle_WishResponse(C_WishResponse wishResponse)
    {
    }

    // WISH_SET
    public void Handle_WishRank(List<C_WishRankDetail> wishRankDetailList)
    {
    }

    // RULE_UP
    public void Handle_RuleUp(C_RuleLevelResponse ruleLevelResponse)
    {
        // Error box first; then a refused reply or a player without rules info returns before
        // anything changes.
        if (ruleLevelResponse.result != 0)
            HelperTools.HandleErrorMessge(ruleLevelResponse.result);
        C_RulesInfo rulesInfo = GameData.Instance.playerInfo.rulesInfo;
        if (ruleLevelResponse.result != 0 || rulesInfo == null)
            return;
        // Every rule entry whose rule matches is updated, not just the first.
        for (int i = 0; i < rulesInfo.singleRuleInfoList.Count; i++)
        {
            C_SingleRuleInfo rule = rulesInfo.singleRuleInfoList[i];
            if (rule.rule == ruleLevelResponse.rule)
            {
                rule.level = ruleLevelResponse.level;
                rule.status = ruleLevelResponse.status;
                // The talent id lists are taken over as the reply's list objects, not copied.
                rule.talentIdList = ruleLevelResponse.talentIdList;
                rule.ownedTalentedIdList = ruleLevelResponse.ownedTalentedIdList;
            }
        }
        // Stats change before the open rule panel is told, so its redraw shows them.
        RecalculateBattleInfo();
        if (UIMain.Instance != null && UIMain.Instance.theRulePanel != null && UIMain.Instance.theRulePanel.gameObject.activeSelf)
        {
            // The panel's level-up response runs before ApplyInfo redraws it.
            UIMain.Instance.theRulePanel.OnLevelUpRuleServerResponse();
            UIMain.Instance.theRulePanel.ApplyInfo();
        }
    }

    // REALM_UP
    public void Handle_RealmUp(C_RealmUpResponse realmUpResponse)
    {
        if (realmUpResponse.result != 0)
            HelperTools.HandleErrorMessge(realmUpResponse.result);
        // Only an accepted reply with rules info present changes the realm level and the stats.
        if (realmUpResponse.result == 0 && GameData.Instance.playerInfo.rulesInfo != null)
        {
            GameData.Instance.playerInfo.rulesInfo.realmLevel = realmUpResponse.level;
            RecalculateBattleInfo();
        }
        // The rule panel redraws on success even when rules info was missing.
        if (realmUpResponse.result == 0 && UIMain.Instance != null && UIMain.Instance.theRulePanel != null && UIMain.Instance.theRulePanel.gameObject.activeSelf)
            UIMain.Instance.theRulePanel.ApplyInfo();
    }

    // RETINUE_MYRETINUE_ON
    public void Handle_RetinueMyRetinue_On(C_RetinueMyRetinueOnResponse retinueMyRetinueOnResponse)
    {
        if (retinueMyRetinueOnResponse.result != 0)
            HelperTools.HandleErrorMessge(retinueMyRetinueOnResponse.result);
        C_Retinue retinue = FindRetinue(retinueMyRetinueOnResponse.id);
        // The special retinue id is set and stats recomputed only when the reply is accepted and
        // the retinue is owned.
        if (retinueMyRetinueOnResponse.result == 0 && retinue != null)
        {
            retinue.specialRetinueID = retinueMyRetinueOnResponse.myRetinueId;
            RecalculateBattleInfo();
        }
    }

    // RETINUE_MYRETINUE_OFF
    public void Handle_RetinueMyRetinue_Off(C_RetinueMyRetinueOffResponse retinueMyRetinueOffResponse)
    {
        if (retinueMyRetinueOffResponse.result != 0)
            HelperTools.HandleErrorMessge(retinueMyRetinueOffResponse.result);
        C_Retinue retinue = FindRetinue(retinueMyRetinueOffResponse.id);
        if (retinueMyRetinueOffResponse.result == 0 && retinue != null)
        {
            // Taking the special retinue off writes 0 into the field.
            retinue.specialRetinueID = 0;
            RecalculateBattleInfo();
        }
    }

    // RETINUE_MYWEAPON_ON
    public void Handle_RetinueMyWeapon_On(C_RetinueMyWeaponOnResponse retinueMyWeaponOnResponse)
    {
        if (retinueMyWeaponOnResponse.result != 0)
            HelperTools.HandleErrorMessge(retinueMyWeaponOnResponse.result);
        C_Retinue retinue = FindRetinue(retinueMyWeaponOnResponse.id);
        if (retinueMyWeaponOnResponse.result == 0 && retinue != null)
        {
            retinue.specialWeaponID = retinueMyWeaponOnResponse.myWeaponId;
            RecalculateBattleInfo();
        }
        // The EN numbers are updated whatever the result, after the error box.
        EquipmentConfigManger.UpdateEquipmentENnum();
    }

    // RETINUE_MYWEAPON_OFF
    public void Handle_RetinueMyWeapon_Off(C_RetinueMyWeaponOffResponse retinueMyWeaponOffResponse)
    {
        if (retinueMyWeaponOffResponse.result != 0)
            HelperTools.HandleErrorMessge(retinueMyWeaponOffResponse.result);
        C_Retinue retinue = FindRetinue(retinueMyWeaponOffResponse.id);
        if (retinueMyWeaponOffResponse.result == 0 && retinue != null)
        {
            retinue.specialWeaponID = 0;
            RecalculateBattleInfo();
        }
        // Same as putting a weapon on: 0 clears it, and the EN numbers update regardless of the
        // result.
        EquipmentConfigManger.UpdateEquipmentENnum();
    }

    // RETINUE_RANKUP
    public void Handle_Retinue_RankUp(C_RetinueChange retinueChange)
    {
        // Rank-up goes through the shared retinue change, then stats, then the open detail screen.
        ApplyRetinueChange(retinueChange);
        RecalculateBattleInfo();
        if (UIMain.Instance != null && UIMain.Instance.theRetinueDetailPanel != null && UIMain.Instance.theRetinueDetailPanel.gameObject.activeSelf)
            UIMain.Instance.theRetinueDetailPanel.RefreshScreen();
    }

    // RETINUE_RUNESINLAY
    public void Handle_Retinue_RunesInLay(C_RetinueRunesInLay retinueRunesInLay)
    {
        if (retinueRunesInLay.result != 0)
            HelperTools.HandleErrorMessge(retinueRunesInLay.result);
        // The retinue is looked up even for a refused reply; the write needs result 0, an owned
        // retinue and a hole inside runeInSlotList.
        C_Retinue retinue = FindRetinue(retinueRunesInLay.id);
        // Holes count from 0, as the one-key reply names them runesHole0 ...
        if (retinueRunesInLay.result == 0 && retinue != null && retinueRunesInLay.runesHole >= 0 && retinueRunesInLay.runesHole < retinue.runeInSlotList.Count)
            retinue.runeInSlotList[retinueRunesInLay.runesHole] = retinueRunesInLay.runesID;
        // The detail screen redraws on success even when the hole was out of range and nothing was
        // written.
        if (retinueRunesInLay.result == 0 && UIMain.Instance != null && UIMain.Instance.theRetinueDetailPanel != null && UIMain.Instance.theRetinueDetailPanel.gameObject.activeSelf)
            UIMain.Instance.theRetinueDetailPanel.RefreshScreen();
    }

    // RETINUE_STARUP
    public void Handle_Retinue_StarUp(C_RetinueChange retinueChange)
    {
        // Star-up refreshes no screen here; only the model and the stats change.
        ApplyRetinueChange(retinueChange);
        RecalculateBattleInfo();
    }

    // RETINUE_LEVELUP
    public void Handle_RetinueLevelUp(C_RetinueChange retinueChange)
    {
        ApplyRetinueChange(retinueChange);
        RecalculateBattleInfo();
        // Level-up redraws the strengthen screen rather than the detail screen.
        if (UIMain.Instance != null && UIMain.Instance.theRetinueStrengthenPanel != null && UIMain.Instance.theRetinueStrengthenPanel.gameObject.activeSelf)
            UIMain.Instance.theRetinueStrengthenPanel.RefreshScreen();
    }

    // RETINUE_INBATTLE
    public void Handle_RetinueInBattle(C_RetinueInBattleResponse retinueInBattleResponse)
    {
        // A refused move shows its code and returns before any slot changes.
        if (retinueInBattleResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(retinueInBattleResponse.result);
            return;
        }
        // The retinue takes its slot; the slot it came from (secondFormation) takes secondID, the
        // retinue it changed places with (0: none).
        C_PlayerInfo player = GameData.Instance.playerInfo;
        // Example: id 12, formatioin 2, secondFormation 1, secondID 7: slot 2 gets 12, and slot 1,
        // if it held 12, gets 7; a slot 1 holding another retinue is left alone.
        for (int i = 0; i < player.retinueFormationList.Count; i++)
        {
            C_RetinueFormation slot = player.retinueFormationList[i];
            if (slot.formationID == retinueInBattleResponse.formatioin)
                slot.retinueID = retinueInBattleResponse.id;
            else if (slot.formationID == retinueInBattleResponse.secondFormation && slot.retinueID == retinueInBattleResponse.id)
                slot.retinueID = retinueInBattleResponse.secondID;
        }
        // The attend-battle state is refreshed from the new slots before stats are recomputed.
        player.RefreshRetinueAttendBattleState();
        RecalculateBattleInfo();
        EquipmentConfigManger.UpdateEquipmentENnum();
        if (UIMain.Instance != null && UIMain.Instance.theRetinueDetailPanel != null && UIMain.Instance.theRetinueDetailPanel.gameObject.activeSelf)
            UIMain.Instance.theRetinueDetailPanel.RefreshScreen();
    }

    // RETINUE_COMPOSE
    public void Handle_RetinueCompose(C_RetinueComposeResponse retinueComposeResponse)
    {
        // Only a refusal is handled; a success changes nothing here.
        if (retinueComposeResponse.result != 0)
            HelperTools.HandleErrorMessge(retinueComposeResponse.result);
    }

    // WEAPON_COMPOSE
    public void Handle_WeaponCompose(C_WeaponComposeResult weaponComposeResult)
    {
        if (weaponComposeResult.result != 0)
            HelperTools.HandleErrorMessge(weaponComposeResult.result);
        // A successful compose redraws the equipment list while it is open.
        if (weaponComposeResult.result == 0 && UIMain.Instance != null && UIMain.Instance.theEquipmentListPanel != null && UIMain.Instance.theEquipmentListPanel.gameObject.activeSelf)
            UIMain.Instance.theEquipmentListPanel.Refresh();
    }

    // RUNE_COMPOSE
    public void Handle_RuneCompose(C_RuneComposeResult runeComposeResult)
    {
        if (runeComposeResult.result != 0)
            HelperTools.HandleErrorMessge(runeComposeResult.result);
        // The composed rune goes straight into the slot the retinue screen chose.
        if (runeComposeResult.result == 0 && UIMain.Instance != null && UIMain.Instance.theRetinueDetailPanel != null && UIMain.Instance.theRetinueDetailPanel.gameObject.activeSelf)
            UIMain.Instance.theRetinueDetailPanel.OnRuneComposeResult(runeComposeResult);
    }

    // RETINUE_LEVEL_EXPERIENCE_CHANGE
    public void Handle_RetinueLevelExpChange(C_RetinueExpChange retinueExpChange)
    {
        // Each entry updates one owned retinue; unknown ids are skipped.
        for (int i = 0; i < retinueExpChange.retinueExpInfoList.Count; i++)
        {
            C_RetinueExpInfo info = retinueExpChange.retinueExpInfoList[i];
            C_Retinue retinue = FindRetinue(info.retinueID);
            if (retinue != null)
            {
                retinue.LV = info.level;
                retinue.Exp = info.exp;
            }
        }
        // Stats are recomputed once after the whole list, not once per retinue.
        RecalculateBattleInfo();
    }

    // RETINUE_INLAY_ONEKEY
    public void Handle_RetinueInLayOneKey(C_RetinueInLayOneKey retinueInLayOneKey)
    {
        if (retinueInLayOneKey.result != 0)
            HelperTools.HandleErrorMessge(retinueInLayOneKey.result);
        C_Retinue retinue = FindRetinue(retinueInLayOneKey.id);
        if (retinueInLayOneKey.result != 0 || retinue == null)
            return;
        // The six hole values in order, starting at hole 0.
        int[] holes = { retinueInLayOneKey.runeHole0, retinueInLayOneKey.runeHole1, retinueInLayOneKey.runeHole2, retinueInLayOneKey.runeHole3, retinueInLayOneKey.runeHole4, retinueInLayOneKey.runeHole5 };
        // Copies as many holes as both lengths allow. Example: a retinue with four slots takes
        // holes 0 to 3, and holes 4 and 5 are not used.
        for (int i = 0; i < retinue.runeInSlotList.Count && i < holes.Length; i++)
            retinue.runeInSlotList[i] = holes[i];
        if (UIMain.Instance != null && UIMain.Instance.theRetinueDetailPanel != null && UIMain.Instance.theRetinueDetailPanel.gameObject.activeSelf)
            UIMain.Instance.theRetinueDetailPanel.RefreshScreen();
    }

    // RETINUE_DRAWCARD
    public void Handle_Retinue_DrawCard(int value)
    {
    }

    // DRAWCARD
    public void Handle_DrawCard(C_DrawCardResponse drawCardResponse)
    {
    }

    // STOREENTER
    public void Handle_StoreEnter(C_EnterStoreResponse enterStoreResponse)
    {
    }

    // TALENT_CREATE
    public void Handle_Talent_Create(C_TalentCreateResponse talentCreateResponse)
    {
        // A refused creation shows its code and returns before the page changes.
        if (talentCreateResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(talentCreateResponse.result);
            return;
        }
        // The new talent joins its page at level 1, and the page keeps the points the reply names.
        C_TalentSystem page = GameData.Instance.playerInfo.GetTargetTalentSystem(talentCreateResponse.tabID);
        // The new skill is added without a search for one with the same ID on that page.
        page.talentSkillList.Add(new C_TalentSkill { ID = talentCreateResponse.id, level = 1 });
        // The page's remaining points take the reply's current value, replacing the old count.
        page.remainTalent = talentCreateResponse.recentTalentPt;
        RecalculateBattleInfo();
        // The create screen redraws from the whole player model while it is active.
        if (UIMain.Instance != null && UIMain.Instance.theCreateNewTalentProp != null && UIMain.Instance.theCreateNewTalentProp.gameObject.activeSelf)
            UIMain.Instance.theCreateNewTalentProp.ApplyInfo(GameData.Instance.playerInfo);
    }

    // TATLENT_LEVELUP
    public void Handle_Talent_Levelup(C_TalentLevelUpResponse talentLevelUpResponse)
    {
        if (talentLevelUpResponse.result != 0)
            HelperTools.HandleErrorMessge(talentLevelUpResponse.result);
        C_TalentSkill skill = FindTalentSkill(talentLevelUpResponse.tabID, talentLevelUpResponse.id);
        // Only the level is written; an unknown skill or a refused reply changes nothing.
        if (talentLevelUpResponse.result == 0 && skill != null)
        {
            skill.level = talentLevelUpResponse.level;
            RecalculateBattleInfo();
        }
    }

    // TALENT_REMOVE
    public void Handle_Talent_Remove(C_TalentRemoveResponse talentRemoveResponse)
    {
        if (talentRemoveResponse.result != 0)
            HelperTools.HandleErrorMessge(talentRemoveResponse.result);
        if (talentRemoveResponse.result == 0)
        {
            // Removes every skill on that page whose ID is in the reply's list.
            GameData.Instance.playerInfo.GetTargetTalentSystem(talentRemoveResponse.tabID).talentSkillList.RemoveAll(skill => talentRemoveResponse.idList.Contains(skill.ID));
            RecalculateBattleInfo();
        }
    }

    // DIAMOND_CHANGE
    public void Handle_DiamondChange(int diamand)
    {
        // Writes the same Diamond field as Handle_HUMAN_DIAMOND_CHANGE.
        GameData.Instance.playerInfo.Diamond = diamand;
    }

    // ARENATOKEN
    public void Handle_ArenaTokenChange(int arenaToken)
    {
        // Arena tokens take the server's count.
        GameData.Instance.playerInfo.arenaToken = arenaToken;
    }

    // DAMAGETOKEN
    public void Handle_DamageTokenChange(int damageToken)
    {
        GameData.Instance.playerInfo.damageToken = damageToken;
    }

    // MYSTERYSTONE_ORIGINAL_CHANGE
    public void Handle_MysteryStoneNumChange(int mysteryStoneOriginal)
    {
        // The same ore field is also set by the mystery stone operation and one-key apart replies.
        GameData.Instance.playerInfo.mysteryStoneOre = mysteryStoneOriginal;
    }

    // TALENTLOCK
    public void Handle_TalentLock(C_TalentLockResponse talentLockResponse)
    {
        if (talentLockResponse.result != 0)
            HelperTools.HandleErrorMessge(talentLockResponse.result);
        C_TalentSkill skill = FindTalentSkill(talentLockResponse.tabID, talentLockResponse.id);
        // Any non-zero locked value counts as locked. Example: 0 unlocks, 1 or 2 locks.
        if (talentLockResponse.result == 0 && skill != null)
            skill.isLocked = talentLockResponse.locked != 0;
    }

    // CHANGE_TALENT_TAB
    public void HandleChangeTalent(int intValue1, int intValue2)
    {
    }

    // TALENT_CHANGE
    public void HandleTalentChange(long firstTabRemain, long sencondTabRemain, long humanTalent)
    {
        C_PlayerInfo player = GameData.Instance.playerInfo;
        // The player's talent total is written whatever the number of pages.
        player.talent = humanTalent;
        // The two remains belong to the first and the second talent page, in list order.
        if (player.talentSystemList.Count > 0)
            player.talentSystemList[0].remainTalent = firstTabRemain;
        // Example: with one page only firstTabRemain is stored and sencondTabRemain is dropped;
        // with two or more pages both are stored.
        if (player.talentSystemList.Count > 1)
            player.talentSystemList[1].remainTalent = sencondTabRemain;
    }

    // START_ARENA
    public void Handle_StartArena(C_StartArenaResponse startArenaResponse)
    {
        // A refused start returns without a box, unlike END_ARENA.
        if (startArenaResponse.result != 0)
            return;
        // The battle count and the rank are written independently, each only when its object
        // exists.
        if (GameData.Instance.playerInfo.arenaChallengeInfo != null)
            GameData.Instance.playerInfo.arenaChallengeInfo.battleTimes = startArenaResponse.battleTimes;
        if (GameData.Instance.playerInfo.arenaInfo != null)
            GameData.Instance.playerInfo.arenaInfo.rank = startArenaResponse.rank;
    }

    // END_ARENA
    public void Handle_EndArena(C_EndArenaResponse endArenaResponse)
    {
        // A refused end shows its code and returns.
        if (endArenaResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(endArenaResponse.result);
            return;
        }
        if (GameData.Instance.playerInfo.arenaInfo != null)
        {
            GameData.Instance.playerInfo.arenaInfo.rank = endArenaResponse.playerRank;
            // The opponent list is taken over as the reply's list.
            GameData.Instance.playerInfo.arenaInfo.opponentList = endArenaResponse.opponentInfoList;
        }
    }

    // REFRESH_SHOP
    public void Handle_RefreshShop(C_RefreshShopResponse refreshShopResponse)
    {
    }

    // BUY_TIMES
    public void Handle_BuyTimesResponse(C_BuyTimesResponse buyTimesResponse)
    {
        // GetChallengeInfo maps the reply's type to a counter; an unmapped type gives null, and
        // only the UI call and the box can follow.
        C_ChallengeInfo info = GetChallengeInfo(buyTimesResponse.type);
        if (buyTimesResponse.result == 0 && info != null)
        {
            info.battleTimes = buyTimesResponse.battleTimes;
            info.buyTimes = buyTimesResponse.buyTimes;
        }
        // The UI hears of an accepted purchase even when the type had no counter.
        if (buyTimesResponse.result == 0 && UIMain.Instance != null)
            UIMain.Instance.OnBuyTimesServerResponse();
        // The error box comes after the counter and UI steps, which both need result 0.
        if (buyTimesResponse.result != 0)
            HelperTools.HandleErrorMessge(buyTimesResponse.result);
    }

    // REFRESH_OPPONENT
    public void Handle_Refresh_Opponent(C_RefreshOpponentResponse refreshOpponentResponse)
    {
        // Only an accepted refresh with arena info present replaces the opponents and the refresh
        // count.
        if (refreshOpponentResponse.result == 0 && GameData.Instance.playerInfo.arenaInfo != null)
        {
            GameData.Instance.playerInfo.arenaInfo.opponentList = refreshOpponentResponse.opponentInfoList;
            GameData.Instance.playerInfo.arenaInfo.refreshTimes = refreshOpponentResponse.alreadyRefreshedTimes;
        }
    }

    // ARENA_FORMATION_CHANGE
    public void HandleArenaFormationChangeResponse(C_ArenaFormationChangeResponse arenaFormationChangeResponse)
    {
        // Only an accepted reply replaces the arena retinue formation list.
        if (arenaFormationChangeResponse.result == 0)
            GameData.Instance.playerInfo.arenaInfo.retinueFormationList = arenaFormationChangeResponse.retinueFormationList;
    }

    // PEAK_SET_FORMATION
    public void HandlePeakFormationChangeResponse(C_ArenaFormationChangeResponse arenaFormationChangeResponse)
    {
        // The peak formation is stored only on result 0, but the formation screen is told in both
        // cases.
        if (arenaFormationChangeResponse.result == 0)
            GameData.Instance.playerInfo.peakFormationList = arenaFormationChangeResponse.retinueFormationList;
        // The peak formation screen rebuilds if the server's formation differs from what it shows.
        if (UIMain.Instance != null && UIMain.Instance.pvpFormationPanel != null)
            UIMain.Instance.pvpFormationPanel.ReceivePeakFormationChange();
    }

    // BUY_STAGEBOSS_TIMES
    public void HandleBuyStageBossTimesResponse(C_BuyStageBossResponse buyStageBossResponse)
    {
        // A refused purchase shows its code and returns before the record changes.
        if (buyStageBossResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(buyStageBossResponse.result);
            return;
        }
        C_BossIroIroInfoOfTargetSmallStage smallStageInfo = FindBossStage(buyStageBossResponse.rankID, buyStageBossResponse.stageID);
        // Bought and battle times both take the server's values, then the open boss detail
        // redraws.
        smallStageInfo.buyTimes = buyStageBossResponse.buyTimes;
        smallStageInfo.times = buyStageBossResponse.battleTimes;
        RefreshSmallLevelDetailPanel();
        // The button that asked for the purchase carries on (a challenge or a sweep).
        if (UIMain.Instance != null)
            UIMain.Instance.OnBuyTimesServerResponse();
    }

    // TOTALTIMES_RESET
    public void HandleTotalTimesReset(List<C_ChallengeInfo> challengeInfoList)
    {
        // Each counter in the list replaces its field through SetChallengeInfo; counters with an
        // unmapped ID are skipped.
        for (int i = 0; i < challengeInfoList.Count; i++)
            SetChallengeInfo(challengeInfoList[i]);
    }

    // STAGEBOSSTIMES_RESET
    public void HandleBossTimesReset()
    {
        // The normal-mode counterpart of HandleHardStageBossTimesReset.
        ResetBossTimes(GameData.Instance.playerInfo.bossIroIroInfo);
    }

    // CURRENT_OPPONENT
    public void HandleGetCurrentOpponentResponse(C_CurrentOpponentResponse currentOpponentResponse)
    {
    }

    // DIAMONDBUY_COMMODITY
    public void HandleDiamondBuyCommodityResponse(C_DiamondBuyCommodityResponse diamondBuyCommodityResponse)
    {
        // A refused purchase shows its code and returns.
        if (diamondBuyCommodityResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(diamondBuyCommodityResponse.result);
            return;
        }
        // What was bought pops up; the counts themselves come with ITEM_NUM_CHANGE.
        if (UIMain.Instance != null)
            UIMain.Instance.PopUpSelfDisappearPopUpPanel(new List<C_Item> { new C_Item { ItemID = diamondBuyCommodityResponse.itemID, Num = diamondBuyCommodityResponse.itemNum } });
    }

    // START_GBL
    public void Handle_Start_GBL(C_EventGoblinStartResponse eventGoblinStartResponse)
    {
        // The three steps each test the result on their own: the gold ratio, the goblin battle
        // count when its counter exists, then the battle scene.
        if (eventGoblinStartResponse.result == 0)
            GameData.Instance.goblinClickGoldNum = eventGoblinStartResponse.goldRatio;
        if (eventGoblinStartResponse.result == 0 && GameData.Instance.playerInfo.goblinChallengeInfo != null)
            GameData.Instance.playerInfo.goblinChallengeInfo.battleTimes = eventGoblinStartResponse.battleTimes;
        if (eventGoblinStartResponse.result == 0 && LoadingManager.Instance != null)
            LoadingManager.Instance.StartLoadBattleSceneForGoblinBattle(string.Empty);
    }

    // END_GBL
    public void HandleEndGBL(int result, C_Reward reward)
    {
    }

    // ENTER_DAMAGE
    public void HandleEnterDamageLadder(C_DamageLadderEnterResponse damageLadderEnterResponse)
    {
        // A refused entry shows its code and returns before the rank or the screen change.
        if (damageLadderEnterResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(damageLadderEnterResponse.result);
            return;
        }
        if (damageLadderEnterResponse.result == 0)
            GameData.Instance.playerInfo.damageLadderRank = damageLadderEnterResponse.rank;
        if (damageLadderEnterResponse.result == 0 && UIMain.Instance != null && UIMain.Instance.theDamageLadderPanel != null)
        {
            // The ladder opens before it is filled with the reply.
            UIMain.Instance.FadeToUIState(UIState.DamageLadderState);
            UIMain.Instance.theDamageLadderPanel.ApplyInfo(damageLadderEnterResponse);
        }
    }

    // START_DAMAGE
    public void HandleStartDamageLadder(C_DamageLadderStartResponse damageLadderStartResponse)
    {
        // The ladder counter's battle times are written before the battle scene is requested.
        if (damageLadderStartResponse.result == 0 && GameData.Instance.playerInfo.ladderChallengeInfo != null)
            GameData.Instance.playerInfo.ladderChallengeInfo.battleTimes = damageLadderStartResponse.battleTimes;
        if (damageLadderStartResponse.result == 0 && LoadingManager.Instance != null)
            LoadingManager.Instance.StartLoadBattleSceneForLadder(string.Empty);
    }

    // END_DAMAGE
    public void HandleEndDamageLadder(C_DamageLadderEndResponse damageLadderEndResponse)
    {
        // An accepted end stores the new ladder rank; rank lists come in their own message.
        if (damageLadderEndResponse.result == 0)
            GameData.Instance.playerInfo.damageLadderRank = damageLadderEndResponse.rank;
    }

    // RANK_LIST
    public void HandleRankList(C_RankListResponse rankListResponse)
    {
        // A rank list that comes while the peak arena shows fills its rank rows.
        if (UIMain.Instance != null && UIMain.Instance.RecentUISTate == UIState.PeakArenaState && UIMain.Instance.peakArenaPanel != null)
            UIMain.Instance.peakArenaPanel.ApplyRankList(rankListResponse);
        // The damage ladder (1), wanted boss (3) and survivor trial (7) lists go to their screens.
        if (rankListResponse.rankType == 1 && UIMain.Instance != null && UIMain.Instance.theDamageLadderPanel != null)
            UIMain.Instance.theDamageLadderPanel.ApplyRankList(rankListResponse);
        else if (rankListResponse.rankType == 3 && UIMain.Instance != null && UIMain.Instance.theWantedBossPanel != null)
            UIMain.Instance.theWantedBossPanel.ReceiveRankList(rankListResponse);
        else if (rankListResponse.rankType == 7 && UIMain.Instance != null && UIMain.Instance.theSurvivorTrialPanel != null)
            UIMain.Instance.theSurvivorTrialPanel.ApplyRankList(rankListResponse);
    }

    // BUY_MONTHCARD
    public void HandleBuyMonthCard(C_BuyMonthCardResponse buyMonthCardResponse)
    {
        // The first charge offers the first-charge reward.
        if (buyMonthCardResponse.isFirst)
            GameData.Instance.playerInfo.VIPFirstCanClaim = true;
    }

    // BUY_DIAMOND
    public void HandleBuyDiamond(C_BuyDiamandResponse buyDiamandResponse)
    {
        // Like the month card, the first diamond purchase makes the first-charge reward claimable.
        if (buyDiamandResponse.isFirst)
            GameData.Instance.playerInfo.VIPFirstCanClaim = true;
    }

    // SOUL_CHANGE
    public void HandleSoulChange(int value)
    {
        // HandleFixSoulResponse also writes soulPt, from its own reply.
        GameData.Instance.playerInfo.soulPt = value;
    }

    // VIP_CHANGE
    public void HandleVIPExpChange(C_VIPExpChange vIPExpChange)
    {
        // VIP level and experience change together, then stats are recomputed.
        GameData.Instance.playerInfo.vipLevel = vIPExpChange.vipLevel;
        GameData.Instance.playerInfo.vipExp = vIPExpChange.vipExp;
        RecalculateBattleInfo();
    }

    // FIRSTRECHARGE_REWARD
    public void HandleFirstRechargeReward(C_FirstRechargeReward firstRechargeReward)
    {
        // A refused claim shows its code and returns.
        if (firstRechargeReward.result != 0)
        {
            HelperTools.HandleErrorMessge(firstRechargeReward.result);
            return;
        }
        // The reward is marked claimed before the first-charge panel redraws.
        GameData.Instance.playerInfo.VIPFirstHasClaimed = true;
        if (UIMain.Instance != null && UIMain.Instance.theFirstChargeRewardPanel != null)
            UIMain.Instance.theFirstChargeRewardPanel.ApplyInfo();
    }

    // PLAYER_ALIVE
    public void HandlePlayerAliveResponse()
    {
        // The reply carries nothing; Handle_SERVER_MSG reports it to GameMain like every other message.
    }

    // BEGIN_SECRETPLACE_FIGHT
    public void HandleBeginSecretPlaceFight(C_BeginSecretPlaceFightResponse beginSecretPlaceFightResponse)
    {
        // A refused start returns silently.
        if (beginSecretPlaceFightResponse.result != 0)
            return;
        // The floor and the drop list are stored before the battle scene is requested.
        GameData.Instance.playerInfo.secretPlaceInfo.currentFloor = beginSecretPlaceFightResponse.currentFloor;
        GameData.Instance.recentFightingSecretPlaceDropItemList = beginSecretPlaceFightResponse.itemList;
        if (LoadingManager.Instance != null)
            LoadingManager.Instance.StartLoadBattleSceneForSecretPlace(string.Empty);
    }

    // END_SECRETPLACE_FIGHT
    public void HandleEndSecretPlaceFight(C_EndSecretPlaceResponse endSecretPlaceResponse)
    {
        // An accepted end moves the player to the next floor and records the highest floor.
        if (endSecretPlaceResponse.result == 0)
        {
            GameData.Instance.playerInfo.secretPlaceInfo.currentFloor = endSecretPlaceResponse.nextFloor;
            GameData.Instance.playerInfo.secretPlaceInfo.highestFloor = endSecretPlaceResponse.highestFloor;
        }
    }

    // RESET_SECRETPLACE
    public void HandleSecretPlaceResetResponse(C_ResetResponse resetResponse)
    {
        // The reset refills the secret place battle count from the reply.
        if (resetResponse.result == 0 && GameData.Instance.playerInfo.secretPlaceChallengeInfo != null)
            GameData.Instance.playerInfo.secretPlaceChallengeInfo.battleTimes = resetResponse.battleTimes;
    }

    // BEGIN_AUTO_UP
    public void HandleStartAutoUpResponse(C_BeginAutoUpResponse beginAutoUpResponse)
    {
        // Starting the auto climb already moves the floor and the highest floor.
        if (beginAutoUpResponse.result == 0)
        {
            GameData.Instance.playerInfo.secretPlaceInfo.currentFloor = beginAutoUpResponse.nextFloor;
            GameData.Instance.playerInfo.secretPlaceInfo.highestFloor = beginAutoUpResponse.highestFloor;
        }
    }

    // END_AUTO_UP
    public void HandleEndAutoUpResponse(C_EndAutoUpResponse endAutoUpResponse)
    {
        // A refused end shows its code and returns; an accepted one writes the floor only, not the
        // highest floor.
        if (endAutoUpResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(endAutoUpResponse.result);
            return;
        }
        GameData.Instance.playerInfo.secretPlaceInfo.currentFloor = endAutoUpResponse.nextFloor;
    }

    // MINER_RESET
    public void HandleMineReset(int value)
    {
    }

    // RANK_CHANGE
    public void HandleRankChange(C_RankChange rankChange)
    {
        // The player's own place in the damage ladder (1) and the survivor trial (7), as their rank lists number them.
        if (rankChange.type == 1)
            GameData.Instance.playerInfo.damageLadderRank = rankChange.rank;
        else if (rankChange.type == 7)
            GameData.Instance.playerInfo.survivorTrialRank = rankChange.rank;
    }

    // SECRETSTORE_REFRESH
    public void HandleSecretStoreRefreshResponse(C_SecretStoreRefreshResponse secretStoreRefreshResponse)
    {
        // A refused refresh shows its code and returns before either shop hears of it.
        if (secretStoreRefreshResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(secretStoreRefreshResponse.result);
            return;
        }
        // The reply goes to the damage ladder or the relic palace by store id; other store ids
        // reach neither.
        if (secretStoreRefreshResponse.result == 0 && secretStoreRefreshResponse.storeID == (int)SecretShopPanel.SecretShopType.DamageLadderShop
            && UIMain.Instance != null && UIMain.Instance.theDamageLadderPanel != null)
            UIMain.Instance.theDamageLadderPanel.FadeToLadderShopStateImpl(secretStoreRefreshResponse);
        // The relic palace opens its shop tab on the list (and shows a refreshed one).
        if (secretStoreRefreshResponse.result == 0 && secretStoreRefreshResponse.storeID == (int)SecretShopPanel.SecretShopType.RelicShop
            && UIMain.Instance != null && UIMain.Instance.theRelicPalacePanel != null)
            UIMain.Instance.theRelicPalacePanel.OnRelicShopResponse(secretStoreRefreshResponse);
    }

    // SECRETSTORE_BUY
    public void HandleSecretStoreBuyItemRespose(C_SecretStoreBuyItemResponse secretStoreBuyItemResponse)
    {
        // The error box shows for a refusal, but both shop panels are still handed the reply by
        // store id, whatever its result.
        if (secretStoreBuyItemResponse.result != 0)
            HelperTools.HandleErrorMessge(secretStoreBuyItemResponse.result);
        if (secretStoreBuyItemResponse.storeID == (int)SecretShopPanel.SecretShopType.DamageLadderShop && UIMain.Instance != null && UIMain.Instance.theDamageLadderPanel != null)
            UIMain.Instance.theDamageLadderPanel.OnServerConfirmed(secretStoreBuyItemResponse);
        if (secretStoreBuyItemResponse.storeID == (int)SecretShopPanel.SecretShopType.RelicShop && UIMain.Instance != null
            && UIMain.Instance.theRelicPalacePanel != null && UIMain.Instance.theRelicPalacePanel.theRelicShopRoot != null)
            UIMain.Instance.theRelicPalacePanel.theRelicShopRoot.OnServerConfirmed(secretStoreBuyItemResponse);
    }

    // MINER_RESPONSE
    public void Handle_Mine_Response(C_MineResponse mineResponse)
    {
        // Mine times and level are written only for an accepted dig with mine info present.
        if (mineResponse.result == 0 && GameData.Instance.playerInfo.mineInfo != null)
        {
            GameData.Instance.playerInfo.mineInfo.mineTimes = mineResponse.mineTimes;
            GameData.Instance.playerInfo.mineInfo.level = mineResponse.level;
        }
    }

    // MINER_MANULRESET
    public void Handle_Mine_ManulRest(C_ResetMinerResponse resetMinerResponse)
    {
        // A manual reset refills the mine battle count.
        if (resetMinerResponse.result == 0 && GameData.Instance.playerInfo.mineChallengeInfo != null)
            GameData.Instance.playerInfo.mineChallengeInfo.battleTimes = resetMinerResponse.battleTimes;
    }

    // MELT
    public void Handle_BlackSmith_Melt(C_MeltResponse meltResponse)
    {
        // A refused melt shows its code and returns; an accepted one reaches the smelt screen only
        // while it is active.
        if (meltResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(meltResponse.result);
            return;
        }
        if (UIMain.Instance != null && UIMain.Instance.theSmeltPanel != null && UIMain.Instance.theSmeltPanel.gameObject.activeSelf)
            UIMain.Instance.theSmeltPanel.ApplyMeltReward(meltResponse);
    }

    // REBIRTH
    public void Handle_BlackSmith_Rebirth(C_RebirthResponse rebirthResponse)
    {
        // Rebirth follows the same path as melt.
        if (rebirthResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(rebirthResponse.result);
            return;
        }
        if (UIMain.Instance != null && UIMain.Instance.theSmeltPanel != null && UIMain.Instance.theSmeltPanel.gameObject.activeSelf)
            UIMain.Instance.theSmeltPanel.ApplyRebornReward(rebirthResponse);
    }

    // RULEMANA_CHANGE
    public void Handle_RuneEnergyChange(double rulemana)
    {
        GameData.Instance.playerInfo.runeMana = rulemana;
    }

    // HANGUP_BEGIN
    public void Handle_HangUpBegin(int result, long startTime)
    {
        // Starting the hang-up marks it running and stores its start time.
        if (result == 0 && GameData.Instance.playerInfo.hangUpInfo != null)
        {
            GameData.Instance.playerInfo.hangUpInfo.isHangUp = true;
            GameData.Instance.playerInfo.hangUpInfo.hangUpBeginTime = startTime;
        }
    }

    // HANGUP_END
    public void Handle_HangUpEnd(int result, long currentHangupTime, long endTime)
    {
        // Ending it clears the flag and stores the accumulated time and the end time.
        if (result == 0 && GameData.Instance.playerInfo.hangUpInfo != null)
        {
            GameData.Instance.playerInfo.hangUpInfo.isHangUp = false;
            GameData.Instance.playerInfo.hangUpInfo.currentHangUpTime = currentHangupTime;
            GameData.Instance.playerInfo.hangUpInfo.hangUpEndTime = endTime;
        }
    }

    // HANGUP_BAGRECEIVE
    public void Handle_HangUpBagReveive(C_HangUpBagReceive hangUpBagReceive)
    {
        // A refused claim shows its code and returns before the bag is cleared.
        if (hangUpBagReceive.result != 0)
        {
            HelperTools.HandleErrorMessge(hangUpBagReceive.result);
            return;
        }
        // The bag was emptied into the player's items; the hang-up panel shows what came.
        GameData.Instance.playerInfo.hangUpPackageItemList.Clear();
        // The hang-up panel is handed the reply's items whenever it exists.
        if (UIMain.Instance != null && UIMain.Instance.theOnHookPanel != null)
            UIMain.Instance.theOnHookPanel.OnTakeAllBtnServerConfirmed(hangUpBagReceive.itemList);
    }

    // HANGUP_ITEM_NUM_CHANGE
    public void Handle_HangUpItemNumChange(C_HangUpItemNumChange hangUpItemNumChange)
    {
        // The bag is rebuilt from the reply: cleared, then filled, so items absent from the reply
        // are gone.
        GameData.Instance.playerInfo.hangUpPackageItemList.Clear();
        GameData.Instance.playerInfo.hangUpPackageItemList.AddRange(hangUpItemNumChange.itemList);
        // The item counts redraw only while the hang-up state shows.
        if (OnHookPanelShown())
            UIMain.Instance.theOnHookPanel.UpdateItemNum();
    }

    // HANGUP_GOLD_CHANGE
    public void Handle_HangUpGoldChange(double value)
    {
        // Gold, experience and monster count each replace their field and redraw the info while
        // the hang-up state shows.
        GameData.Instance.playerInfo.hangUpGold = value;
        if (OnHookPanelShown())
            UIMain.Instance.theOnHookPanel.UpdateInfo();
    }

    // HANGUP_EXP_CHANGE
    public void Handle_HangUpExpChange(double value)
    {
        GameData.Instance.playerInfo.hangUpExp = value;
        if (OnHookPanelShown())
            UIMain.Instance.theOnHookPanel.UpdateInfo();
    }

    // HANGUP_MONSTERNUM_CHANGE
    public void Handle_HangUpMonsterNumChange(int value)
    {
        GameData.Instance.playerInfo.hangUpKilledMonsterNum = value;
        if (OnHookPanelShown())
            UIMain.Instance.theOnHookPanel.UpdateInfo();
    }

    // Whether the hang-up panel shows (its counts and items then follow the changes).
    bool OnHookPanelShown()
    {
        // Tests the UI state rather than activeSelf, the same kind of test RefreshFriendPanel
        // uses.
        return UIMain.Instance != null && UIMain.Instance.theOnHookPanel != null && UIMain.Instance.RecentUISTate == UIState.OnHookState;
    }

    // FUNCTION_LOCK_CHANGE
    public void Handle_FunctionLock(C_FunctionUnlock functionUnlock)
    {
        // Only entries marked unlocked are added, so this message never locks a function again.
        for (int i = 0; i < functionUnlock.functionUnlockItemList.Count; i++)
        {
            if (functionUnlock.functionUnlockItemList[i].isUnlocked)
                GameData.Instance.functionUnlock.AddNewFunctionUnlocked(functionUnlock.functionUnlockItemList[i].functionID);
        }
    }

    // ACHIEVEMENT_BOSS_GET_REWARD
    public void HandleAchievementBossGetReward(C_BossAchievementGetRewardResponse bossAchievementGetRewardResponse)
    {
        // A refused claim shows its code and returns.
        if (bossAchievementGetRewardResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(bossAchievementGetRewardResponse.result);
            return;
        }
        // The claimed star reward is kept with its big stage, and its popup shows what it gave.
        C_BossIroIroInfoOfTargetBigStage bigStageInfo = GameData.Instance.playerInfo.bossIroIroInfo.GetInfo(bossAchievementGetRewardResponse.rankID, bossAchievementGetRewardResponse.bigStageID);
        // The Contains test keeps each claimed level once in sentLevels.
        if (!bigStageInfo.sentLevels.Contains(bossAchievementGetRewardResponse.level))
            bigStageInfo.sentLevels.Add(bossAchievementGetRewardResponse.level);
        // The star reward popup confirms before the stage select redraws.
        if (UIMain.Instance != null && UIMain.Instance.theSmallLevelSelectPanel != null && UIMain.Instance.theSmallLevelSelectPanel.theStarNumRewardPopUp != null)
            UIMain.Instance.theSmallLevelSelectPanel.theStarNumRewardPopUp.OnServerConfirmed();
        // The stage select shows the box opened.
        if (UIMain.Instance != null && UIMain.Instance.theSmallLevelSelectPanel != null && UIMain.Instance.RecentUISTate == UIState.LevelSelectState)
            UIMain.Instance.theSmallLevelSelectPanel.ApplyInfo();
    }

    // FIX_SOUL
    public void HandleFixSoulResponse(C_FixSoulResponse fixSoulResponse)
    {
        if (fixSoulResponse.result != 0)
            HelperTools.HandleErrorMessge(fixSoulResponse.result);
        C_FixSoulInfo info = GameData.Instance.playerInfo.fixSoulInfo;
        // An accepted lighting with soul info present writes the soul level, points and id, and
        // the remaining fragments.
        if (fixSoulResponse.result == 0 && info != null)
        {
            info.soulLevel = fixSoulResponse.soulLevel;
            info.soulPoint = fixSoulResponse.soulPt;
            info.soulID = fixSoulResponse.soulID;
            // The soul fragments left after the lighting, as the login snapshot's "soul".
            GameData.Instance.playerInfo.soulPt = fixSoulResponse.soul;
            // The recompute sits inside the accepted branch, so a missing fixSoulInfo skips it
            // too.
            RecalculateBattleInfo();
        }
        if (fixSoulResponse.result == 0 && UIMain.Instance != null && UIMain.Instance.theFixSoulPanel != null && UIMain.Instance.theFixSoulPanel.gameObject.activeSelf)
            UIMain.Instance.theFixSoulPanel.ApplyInfo(fixSoulResponse);
    }

    // REFRESH_BLACKMARKET
    public void HandleBlackMarketResponse(C_BlackMarketResponse blackMarketResponse)
    {
        // Replaces the whole black market info on success.
        if (blackMarketResponse.result == 0)
            GameData.Instance.playerInfo.blackMarketInfo = blackMarketResponse.blackMarket;
    }

    // HIT_POT
    public void HandleHitPotResponse(C_HitPotResponse hitPotResponse)
    {
        if (hitPotResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(hitPotResponse.result);
            return;
        }
        // The reply's black market object is stored first, and the two fields below are then set
        // on that new object.
        GameData.Instance.playerInfo.blackMarketInfo = hitPotResponse.blackMarket;
        GameData.Instance.playerInfo.blackMarketInfo.showPlayerHitID = hitPotResponse.showPlayerHitId;
        GameData.Instance.playerInfo.blackMarketInfo.npcPotID = hitPotResponse.npcPotID;
        // The panel is passed true here and false from the capture reply.
        if (UIMain.Instance != null && UIMain.Instance.theBlackMarketeerPanel != null)
            UIMain.Instance.theBlackMarketeerPanel.OnServerConfirmed(true);
    }

    // CAPTURE_POT
    public void HandleCapturePotResponse(C_CapturePotResponse capturePotResponse)
    {
        if (capturePotResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(capturePotResponse.result);
            return;
        }
        // Same pattern as a hit, but only showPlayerHitID is set, from the capture id.
        GameData.Instance.playerInfo.blackMarketInfo = capturePotResponse.blackMarket;
        // The captured item flies to its preview slot, as a hit's does.
        GameData.Instance.playerInfo.blackMarketInfo.showPlayerHitID = capturePotResponse.showCaptureId;
        if (UIMain.Instance != null && UIMain.Instance.theBlackMarketeerPanel != null)
            UIMain.Instance.theBlackMarketeerPanel.OnServerConfirmed(false);
    }

    // UPTOOL_LEVEL
    public void HandleUpToolLevelResponse(C_UpToolLevelResponse upToolLevelResponse)
    {
        // The cave info is read before the result test; a refusal still shows its code and
        // returns.
        C_MysteryCaveInfo cave = GameData.Instance.playerInfo.mysteryCaveInfo;
        if (upToolLevelResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(upToolLevelResponse.result);
            return;
        }
        if (cave == null)
            return;
        for (int i = 0; i < cave.toolList.Count; i++)
        {
            // Every tool of the reply's type takes the new level.
            if (cave.toolList[i].type == upToolLevelResponse.toolType)
                cave.toolList[i].level = upToolLevelResponse.newToolLevel;
        }
        // The cave screen redraws whenever it exists, not only while active.
        if (UIMain.Instance != null && UIMain.Instance.theEnchantingRockCaveExplorationPanel != null)
            UIMain.Instance.theEnchantingRockCaveExplorationPanel.ApplyInfo(false);
    }

    // MYSTERYCAVE
    public void HandleMysteryCaveResponse(C_MysteryCaveResponse mysteryCaveResponse)
    {
        if (mysteryCaveResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(mysteryCaveResponse.result);
            return;
        }
        // A reply without cave info keeps the old one; the screen still redraws.
        if (mysteryCaveResponse.result == 0 && mysteryCaveResponse.mysteryCaveInfo != null)
            GameData.Instance.playerInfo.mysteryCaveInfo = mysteryCaveResponse.mysteryCaveInfo;
        if (mysteryCaveResponse.result == 0 && UIMain.Instance != null && UIMain.Instance.theEnchantingRockCaveExplorationPanel != null)
            UIMain.Instance.theEnchantingRockCaveExplorationPanel.ApplyInfo(false);
    }

    // MYSTERYCAVE_GETITEM
    public void HandleMysteryCaveGetItemResponse(C_MysteryCaveGetItem mysteryCaveGetItem)
    {
        if (mysteryCaveGetItem.result != 0)
        {
            HelperTools.HandleErrorMessge(mysteryCaveGetItem.result);
            return;
        }
        C_MysteryCaveInfo cave = GameData.Instance.playerInfo.mysteryCaveInfo;
        if (mysteryCaveGetItem.result == 0 && cave != null)
        {
            // The turn, day, experience and level counters take the reply's values.
            cave.turnRemain = mysteryCaveGetItem.turnRemain;
            cave.dayRemain = mysteryCaveGetItem.dayRemain;
            cave.advanceExp = mysteryCaveGetItem.advanceExp;
            cave.curLevel = mysteryCaveGetItem.curLevel;
            // The cave screen shows the new counts and plays its reward effect.
            if (UIMain.Instance != null && UIMain.Instance.theEnchantingRockCaveExplorationPanel != null)
            {
                UIMain.Instance.theEnchantingRockCaveExplorationPanel.ApplyInfo(false);
                UIMain.Instance.theEnchantingRockCaveExplorationPanel.PlayGetRewardFx();
            }
        }
    }

    // OPERATION_MYSTERYSTONE
    public void HandleOperateMysteryStoneResponse(C_OperationMysteryStoneResponse operationMysteryStoneResponse)
    {
        // A refused operation returns silently.
        if (operationMysteryStoneResponse.result != 0)
            return;
        // The stone is upserted by id and the ore count replaced.
        SetMysteryStone(operationMysteryStoneResponse.mysteryStoneInfo);
        GameData.Instance.playerInfo.mysteryStoneOre = operationMysteryStoneResponse.mysteryStoneOreNum;
    }

    // SUMMON_CAIN
    public void HandleSummonCainResponse(C_SummonCainResponse summonCainResponse)
    {
        // The list is taken over as the reply's list.
        if (summonCainResponse.result == 0)
            GameData.Instance.playerInfo.gambleStoneMasterInfoList = summonCainResponse.gambleStoneMasterInfoList;
    }

    // GAMBLE_STONE
    public void HandleGambleStoneResponse(C_GambleStoneResponse gambleStoneResponse)
    {
    }

    // COMPOSE_STONE
    public void HandleGambleStoneRefineResponse(C_GambleStoneRefineResponse gambleStoneRefineResponse)
    {
        // A refused refine returns silently; each returned stone is upserted.
        if (gambleStoneRefineResponse.result != 0)
            return;
        for (int i = 0; i < gambleStoneRefineResponse.msInfos.Count; i++)
            SetMysteryStone(gambleStoneRefineResponse.msInfos[i]);
    }

    // GUILD_STATUS
    public void HandleGuildStatus(List<int> values)
    {
    }

    // FUNCTION_LOCK
    public void HandleServerFunctionLock(List<int> values)
    {
        // The forbidden list is cleared and refilled from the reply, so it matches the server's
        // list entry for entry.
        GameData.Instance.functionUnlock.extraServerForbiddenFunctionList.Clear();
        GameData.Instance.functionUnlock.extraServerForbiddenFunctionList.AddRange(values);
    }

    // FUNCTION_VERSION
    public void Handle_FunctionVersion(int value)
    {
        // The function version number is stored on FunctionVersionManager's instance.
        FunctionVersionManager.Instance.FunctionVersion = value;
    }

    // ACTIVITY_DIAL_INFO
    public void HandleActivityDialInfo(C_ActivityDialInfo activityDialInfo)
    {
    }

    // ACTIVITY_DIAL_UPDATE
    public void HandleActivityLuckyInfoChange(int curTotalNum, int nextNeedTotalNum, List<DialLuckyInfoProto> luckyInfo)
    {
    }

    // ACTIVITY_RECHARGE_COUNT_CHANGE
    public void HandleActivityDial_ServerRechargeNumChange(int value)
    {
    }

    // ACTIVITY_REMAINS
    public void HandleActivityDial_PlayerRemainsDrawTimesChange(int value)
    {
    }

    // ACTIVITY_DRAW
    public void HandleActivityDial_DrawResult(C_DialGetRewardResult dialGetRewardResult)
    {
    }

    // ACTIVITY_CONTRACT_QUERRY
    public void HandleActivityContractQuery(int result, C_ActivityContractInfo activityContractInfo)
    {
    }

    // ACTIVITY_CONTRACT_APPROVE
    public void HandleActivityContractApprove(int result, C_ActivityContractInfo activityContractInfo)
    {
    }

    // ACTIVITY_CONTRACT_CANCEL
    public void HandleActivityContractCancel(int result, C_ActivityContractInfo activityContractInfo)
    {
    }

    // ACTIVITY_CONTRACTINFO_CHANGE
    public void HandleActivityContractInfoChange(C_ContractPlayerInfo contractPlayerInfo)
    {
    }

    // ACITIVITY_CONTRACT_INFO
    public void HandleActivityContractInfo(C_ActivityContractInfo activityContractInfo)
    {
    }

    // ACTIVITY_SIGN_APPLY
    public void HandleActivityContractSignApply(int value)
    {
    }

    // ENTER_BACKYARDMINE
    public void HandleEnterBackYardMine(C_BackYardMineInfo backYardMineInfo)
    {
    }

    // UPGRADE_BACKYARDMINE
    public void HandleUpgradeBackYardResponse(C_BackYardMineUpgradeResponse backYardMineUpgradeResponse)
    {
    }

    // SHOW_BACKYARDMINE_REWARD
    public void HandleShowBackYardReward(C_BackYardMineShowRewardResponse backYardMineShowRewardResponse)
    {
    }

    // GET_BACKYARDMINE_REWARD
    public void HandleGetBackYardReward(C_BackYardMineGetRewardResponse backYardMineGetRewardResponse)
    {
    }

    // ENTER_CLIFFMOUNTAIN
    public void HandleEnterCliffMountainInfo(C_CliffMountainInfo cliffMountainInfo)
    {
    }

    // OPEN_CLIFFMOUNTAIN
    public void HandleOpenCliffMountainResponse(int result, C_CliffMountainInfo info)
    {
    }

    // ROB_CLIFFMOUNTAIN
    public void HandleRobCliffMountainResponse(C_RobMineResponse robMineResponse)
    {
    }

    // TAKEorGIVEUP_CLIFFMOUNTAIN
    public void HandleTakeOrGiveUpCliffMountain(C_TakeOrGiveUpMineResponse takeOrGiveUpMineResponse)
    {
    }

    // SHOW_CLIFFMOUNTAIN_REWARD
    public void HandleShowCliffMountainReward(C_CliffMountainShowReward cliffMountainShowReward)
    {
    }

    // GET_CLIFFMOUNTAIN_REWARD
    public void HandleGetCliffMountainReward(C_CliffMountainGetReward cliffMountainGetReward)
    {
    }

    // REFREASH_CLIFFMOUNTAIN
    public void HandleRefreshCliffMountainResponse(C_RefreshCliffMountainResponse refreshCliffMountainResponse)
    {
    }

    // CLIFFMOUNTAIN_INFO_CHANGE
    public void HandleCliffMountainInfoChange(C_CliffMountainInfo cliffMountainInfo)
    {
    }

    // ENTER_ALCHEMY
    public void HandleEnterAlchemy(C_AlchemyInfo alchemyInfo)
    {
    }

    // ALCHEMY
    public void HandleAlchemy(C_AlchemyResponse alchemyResponse)
    {
        // A refused alchemy shows its code and returns.
        if (alchemyResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(alchemyResponse.result);
            return;
        }
        // The weapon comes back whole, with its new alchemy attributes.
        Handle_WEAPON_ADD(alchemyResponse.targetWeaponInfo);
        // Handle_WEAPON_ADD has already replaced the weapon, prepared equipment info and
        // recomputed stats; this adds the gear screen refresh.
        RefreshEquipScreens();
    }

    // ALCHEMY_BREAK
    public void HandleAlchemyBreak(C_AlchemyBreakResponse alchemyBreakResponse)
    {
    }

    // ALCHEMY_REFRESH
    public void HandleAlchemyRefresh(int result, C_AlchemyInfo alchemyInfo)
    {
    }

    // ACTIVITY_NEWCUBE_INFO
    public void HandleActivityNewCubeInfo(C_ActivityNewCubeInfo activityNewCubeInfo)
    {
    }

    // ACTIVITY_NEWCUBE_DRAW
    public void HandleActivityNewCubeDraw(C_ActivityNewCubeDrawResponse activityNewCubeDrawResponse)
    {
    }

    // ACTIVITY_ONCERECHARGE_INFO
    public void HandelActivityOnceRechargeInfo(C_ActivitySingleChargeInfo activitySingleChargeInfo)
    {
        if (UIMain.Instance == null || UIMain.Instance.theTimeLimitSingleChargeActivityPanel == null)
            return;
        // Same sequence as the recharge info: look up the listed activity, fade to the panel, fill
        // it.
        C_EnterActivityDetail activity = FindActivity(activitySingleChargeInfo.mainID);
        UIMain.Instance.FadeToActivityPanel(UIMain.Instance.theTimeLimitSingleChargeActivityPanel);
        UIMain.Instance.theTimeLimitSingleChargeActivityPanel.ApplyInfo(activitySingleChargeInfo.singleChargeItemList, activitySingleChargeInfo.mainID, activity.activityTitle, activity.activityDescription);
    }

    // ACTIVITY_ONCERECHARGE_GETREWARD
    public void HandleActvitiyOnceRechargeGetReward(C_ActivitySingleChargeGetRewardResponse activitySingleChargeGetRewardResponse)
    {
        if (activitySingleChargeGetRewardResponse.result != 0)
            HelperTools.HandleErrorMessge(activitySingleChargeGetRewardResponse.result);
        if (UIMain.Instance == null || UIMain.Instance.theTimeLimitSingleChargeActivityPanel == null)
            return;
        // Confirm or failed confirm after the error box, as for the other activity rewards.
        if (activitySingleChargeGetRewardResponse.result == 0)
            UIMain.Instance.theTimeLimitSingleChargeActivityPanel.OnServerConfirm();
        else
            UIMain.Instance.theTimeLimitSingleChargeActivityPanel.OnServerFailedConfirm();
    }

    // PLANES_ENTER
    public void HandlePlanesEnter(C_PlanesVote planesVote)
    {
    }

    // PLANES_VOTE
    public void HandlePlanesVote(C_PlanesVote planesVote)
    {
    }

    // PLANES_REFRESH_VOTE
    public void HandlePlanesRefreshVote(C_PlanesVote planesVote)
    {
    }

    // BELIEF_INFO
    public void HandleBeliefInfo(C_BeliefInfo beliefInfo)
    {
        // The board is stored before the state change.
        GameData.Instance.playerInfo.beliefInfo = beliefInfo;
        // The answer to the preaching button (NavBtnClick): the board opens on it.
        if (UIMain.Instance != null)
            UIMain.Instance.FadeToUIState(UIState.PreachingState);
    }

    // BELIEF_GO
    public void HandleBeliefGoResponse(C_BeliefGoResult beliefGoResult)
    {
        // A refused throw shows its code and returns.
        if (beliefGoResult.result != 0)
        {
            HelperTools.HandleErrorMessge(beliefGoResult.result);
            return;
        }
        C_BeliefInfo belief = GameData.Instance.playerInfo.beliefInfo;
        // Without a board nothing moves, not even the screen.
        if (belief != null)
        {
            // The model moves first, then the board animates the step.
            ApplyBeliefGo(belief, beliefGoResult);
            if (UIMain.Instance != null && UIMain.Instance.thePreachingAreaRoot != null)
                UIMain.Instance.thePreachingAreaRoot.StepForward(beliefGoResult.step, beliefGoResult);
            // A step onto a boss's block fights it.
            if (beliefGoResult.bossId > 0 && LoadingManager.Instance != null)
            {
                // The boss id and difficulty are stored before the scene is requested.
                GameData.Instance.preachingBossID = beliefGoResult.bossId;
                GameData.Instance.preachingBossDifficulty = beliefGoResult.difficulty;
                LoadingManager.Instance.StartLoadBattleSceneForPreaching(string.Empty);
            }
        }
    }

    // BELIEF_BUILD
    public void HandleBeliefBuildResponse(C_BeliefUpgradeStructureResponse beliefUpgradeStructureResponse)
    {
        // A refused build shows its code and returns.
        if (beliefUpgradeStructureResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(beliefUpgradeStructureResponse.result);
            return;
        }
        if (GameData.Instance.playerInfo.beliefInfo != null)
        {
            // The belief this round and the structure are written only when a board exists.
            GameData.Instance.playerInfo.beliefInfo.beliefThisRound = beliefUpgradeStructureResponse.beliefThisRound;
            SetBeliefStructure(beliefUpgradeStructureResponse);
        }
        // The board shows the structure on its block.
        if (UIMain.Instance != null && UIMain.Instance.thePreachingAreaRoot != null && UIMain.Instance.RecentUISTate == UIState.PreachingState)
            UIMain.Instance.thePreachingAreaRoot.ApplyInfo();
    }

    // The structure built stands on the block of its index.
    void SetBeliefStructure(C_BeliefUpgradeStructureResponse upgrade)
    {
        // An index with no block is ignored.
        C_BeliefBlockInfo block = GameData.Instance.playerInfo.beliefInfo.blockList.Find(b => b.index == upgrade.index);
        if (block != null)
            block.structureId = upgrade.structureID;
    }

    // BELIEF_FIGHT_END
    public void HandleBeliefFightEndResponse(C_BeliefFightEndResponse beliefFightEndResponse)
    {
        // An accepted fight with a follow-up step is handled as a throw, through
        // HandleBeliefGoResponse.
        if (beliefFightEndResponse.result != 0)
            HelperTools.HandleErrorMessge(beliefFightEndResponse.result);
        // A fight that leads on moves the counter as a throw does.
        else if (beliefFightEndResponse.stepInBlock != null)
            HandleBeliefGoResponse(beliefFightEndResponse.stepInBlock);
    }

    // BELIEF_BELIEFVALUE_CHANGE
    public void HandleBeliefValue_Change(int value)
    {
        // Replaces belief points when a board exists.
        if (GameData.Instance.playerInfo.beliefInfo != null)
            GameData.Instance.playerInfo.beliefInfo.beliefPoint = value;
    }

    // BELIEF_BUY_DICE
    public void HandleBuyDiceResponse(int result, int buyDiceNumToday, int buyMobileDiceNumToday, int diceNum)
    {
        // Error box for a refusal; an accepted reply with a board sets both daily buy counts and
        // the dice.
        if (result != 0)
            HelperTools.HandleErrorMessge(result);
        C_BeliefInfo belief = GameData.Instance.playerInfo.beliefInfo;
        if (result == 0 && belief != null)
        {
            belief.buyDiceTimes = buyDiceNumToday;
            belief.buyControlledDiceTimes = buyMobileDiceNumToday;
            belief.diceNum = diceNum;
        }
    }

    // BELIEF_TRAVEL
    public void HandleBeliefTravelResponse(C_BeliefTravelResult beliefTravelResult)
    {
        if (beliefTravelResult.result != 0)
        {
            HelperTools.HandleErrorMessge(beliefTravelResult.result);
            return;
        }
        // A board is needed; without one the travel changes nothing.
        C_BeliefInfo belief = GameData.Instance.playerInfo.beliefInfo;
        if (belief == null)
            return;
        // Several throws in a row: the counter ends where the last one stands, and the structures
        // built on the way stand on their blocks.
        for (int i = 0; i < beliefTravelResult.beliefGoResultList.Count; i++)
        {
            ApplyBeliefGo(belief, beliefTravelResult.beliefGoResultList[i]);
        }
        for (int i = 0; i < beliefTravelResult.beliefUpgradeStructureList.Count; i++)
        {
            // Structures whose own result is non-zero are skipped.
            if (beliefTravelResult.beliefUpgradeStructureList[i].result == 0)
                SetBeliefStructure(beliefTravelResult.beliefUpgradeStructureList[i]);
        }
        // The board animates the whole list of throws and structures.
        if (UIMain.Instance != null && UIMain.Instance.thePreachingAreaRoot != null)
            UIMain.Instance.thePreachingAreaRoot.StepForward(beliefTravelResult.beliefGoResultList, beliefTravelResult.beliefUpgradeStructureList);
    }

    // GODHOOD_SET
    public void HandleGodHoodSetResponse(C_GodHoodSetResponse godHoodSetResponse)
    {
        // A refused set shows its code and returns.
        if (godHoodSetResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(godHoodSetResponse.result);
            return;
        }
        // The deity popup that asked writes the slot into its retinue and redraws.
        if (UIMain.Instance != null && UIMain.Instance.theRetinueDetailPanel != null && UIMain.Instance.theRetinueDetailPanel.theDeityPopUp.gameObject.activeSelf)
            UIMain.Instance.theRetinueDetailPanel.theDeityPopUp.OnServerSetDeityResponse(godHoodSetResponse);
    }

    // GODHOOD_REFRESH
    public void HandleGodHoodRefreshResponse(C_GodHoodRefreshReponse godHoodRefreshReponse)
    {
        // Only a refusal is handled.
        if (godHoodRefreshReponse.result != 0)
            HelperTools.HandleErrorMessge(godHoodRefreshReponse.result);
    }

    // GODHOOD_REFRESH_CONFIRM
    public void HandleGodHoodRefreshConfirmResponse(C_GodHoodRefreshConfirmResponse godHoodRefreshConfirmResponse)
    {
        if (godHoodRefreshConfirmResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(godHoodRefreshConfirmResponse.result);
            return;
        }
        if (UIMain.Instance != null && UIMain.Instance.theRetinueDetailPanel != null && UIMain.Instance.theRetinueDetailPanel.theDeityPopUp.gameObject.activeSelf)
            UIMain.Instance.theRetinueDetailPanel.theDeityPopUp.OnServerRefreshDeityConfirmResponse(godHoodRefreshConfirmResponse);
    }

    // GODHOOD_CHANGE
    public void HandleGodHoodChange(C_GodHoodsInfo godHoodsInfo)
    {
        // The gods info replaces the retinue's own; stats recompute even for an unknown retinue.
        C_Retinue retinue = FindRetinue(godHoodsInfo.retinueID);
        if (retinue != null)
            retinue.godHoodsInfo = godHoodsInfo;
        RecalculateBattleInfo();
    }

    // ONEKEY_ITEMS_CHANGE
    public void HandleOneKeyItemNumChange(int result, List<C_IntPair> intPairList)
    {
        // A refused one-key change shows its code and returns.
        if (result != 0)
        {
            HelperTools.HandleErrorMessge(result);
            return;
        }
        // Each pair is an item and its new count.
        for (int i = 0; i < intPairList.Count; i++)
            Handle_ITEM_NUM_CHANGE(intPairList[i].Value1, intPairList[i].Value2);
        // The gem and rune slots show what the player now holds.
        if (UIMain.Instance != null && UIMain.Instance.theEquipmentDetailPanel != null && UIMain.Instance.theEquipmentDetailPanel.gameObject.activeSelf)
            UIMain.Instance.theEquipmentDetailPanel.RefreshScreen();
        if (UIMain.Instance != null && UIMain.Instance.theRetinueDetailPanel != null && UIMain.Instance.theRetinueDetailPanel.gameObject.activeSelf)
            UIMain.Instance.theRetinueDetailPanel.RefreshScreen();
    }

    // ACTIVITY_GET_RANK_INFO
    public void HandleActivityGetRankInfo(C_ActivityGetRankInfo activityGetRankInfo)
    {
    }

    // SOUL_CONVERT
    public void HandleSoulConvertResponse(int result, int sourceSoulId, int sourceFregmentNum, int targetSoulId, int targetFregmentNum, int convertNum)
    {
    }

    // RESET_GREATESP
    public void HandleResetGrandSecretResponse(C_ResetGreatSPResponse resetGreatSPResponse)
    {
        // A refused reset returns silently; an accepted one replaces the grand secret info and
        // refills its battle count.
        if (resetGreatSPResponse.result != 0)
            return;
        GameData.Instance.playerInfo.grandSecretInfo = resetGreatSPResponse.grandSecretInfo;
        if (GameData.Instance.playerInfo.grandSecretChallengeInfo != null)
            GameData.Instance.playerInfo.grandSecretChallengeInfo.battleTimes = resetGreatSPResponse.battleTimes;
    }

    // BATTLE_GREATESP
    public void HandleBattleGreateSPResponse(C_BattleGreatSPResponse battleGreatSPResponse)
    {
        // An accepted battle replaces the grand secret info.
        if (battleGreatSPResponse.result == 0)
            GameData.Instance.playerInfo.grandSecretInfo = battleGreatSPResponse.grandSecretInfo;
    }

    // GSP_FORMATION_CHANGE
    public void HandleGSPFormationChange(C_GrandSecretFormationChangeResponse grandSecretFormationChangeResponse)
    {
        // Only the formation list of the existing info is replaced.
        if (grandSecretFormationChangeResponse.result == 0 && GameData.Instance.playerInfo.grandSecretInfo != null)
            GameData.Instance.playerInfo.grandSecretInfo.retinueFormationList = grandSecretFormationChangeResponse.retinueFormationList;
    }

    // GSP_AUTOUP
    public void HandleGSPAutoUp(C_GrandSecretPlaceAutoUpResponse grandSecretPlaceAutoUpResponse)
    {
        // Auto climb replaces the grand secret info with the reply's.
        if (grandSecretPlaceAutoUpResponse.result == 0)
            GameData.Instance.playerInfo.grandSecretInfo = grandSecretPlaceAutoUpResponse.greateInfo;
    }

    // MYSTERYSTONE_CHANGE
    public void HandleMysterStoneNumChange(C_MysteryStoneInfo mysteryStoneInfo)
    {
        // A single stone change upserts and recomputes stats, unlike the operation reply.
        SetMysteryStone(mysteryStoneInfo);
        RecalculateBattleInfo();
    }

    // ONKEY_APRAT
    public void HandleMysteryStoneOneKeyApart(C_MysteryStoneOneBtnApartResultResponse mysteryStoneOneBtnApartResultResponse)
    {
        // A refused apart returns silently; each changed stone is upserted and the ore count
        // replaced.
        if (mysteryStoneOneBtnApartResultResponse.result != 0)
            return;
        for (int i = 0; i < mysteryStoneOneBtnApartResultResponse.changeInfoList.Count; i++)
            SetMysteryStone(mysteryStoneOneBtnApartResultResponse.changeInfoList[i]);
        GameData.Instance.playerInfo.mysteryStoneOre = mysteryStoneOneBtnApartResultResponse.mysteryStoneOreNum;
    }

    // REFRESH_WANTEDLIST
    public void Handle_RefreshWantedList(C_RefreshWanted refreshWanted)
    {
        // A refused refresh shows its code and returns.
        if (refreshWanted.result != 0)
        {
            HelperTools.HandleErrorMessge(refreshWanted.result);
            return;
        }
        // The wanted list is taken over before the panel is told.
        GameData.Instance.playerInfo.wantedInfo.wantedList = refreshWanted.wantedList;
        if (UIMain.Instance != null && UIMain.Instance.theWantedBossPanel != null)
            UIMain.Instance.theWantedBossPanel.ReceiveRefreshWantedList(refreshWanted);
    }

    // BEGIN_WANTEDBOSS
    public void Handle_BeginWantedBoss(C_WantedBattleBegin wantedBattleBegin)
    {
        // The boss info is stored on success, then the panel hears of it.
        if (wantedBattleBegin.result == 0)
            GameData.Instance.wantedBossInfo = wantedBattleBegin.bossInfo;
        if (wantedBattleBegin.result == 0 && UIMain.Instance != null && UIMain.Instance.theWantedBossPanel != null)
            UIMain.Instance.theWantedBossPanel.ReceiveWantedBattleBegin(wantedBattleBegin);
    }

    // END_WANTEDBOSS
    public void Handle_EndWantedBoss(C_WantedBattleEnd wantedBattleEnd)
    {
        // A refused end returns silently.
        if (wantedBattleEnd.result != 0)
            return;
        C_Wanted wanted = GameData.Instance.playerInfo.wantedInfo;
        wanted.killNum = wantedBattleEnd.killNum;
        for (int i = 0; i < wanted.shareList.Count; i++)
        {
            // Every shared boss with that instance id gets the new hp and is marked attacked.
            if (wanted.shareList[i].instanceID == wantedBattleEnd.instanceID)
            {
                wanted.shareList[i].curHp = wantedBattleEnd.bossCurHp;
                wanted.shareList[i].isAttack = true;
            }
        }
        if (UIMain.Instance != null && UIMain.Instance.theWantedBossPanel != null)
            UIMain.Instance.theWantedBossPanel.ReceiveWantedBattleEnd(wantedBattleEnd);
    }

    // SHAREWANTED
    public void Handle_ShareWanted(int result)
    {
        // Only a refusal is handled.
        if (result != 0)
            HelperTools.HandleErrorMessge(result);
    }

    // BOSSOPERATE
    public void Handle_BossOpreate(C_BossOperate bossOperate)
    {
        // A refused operation shows its code and returns.
        if (bossOperate.result != 0)
        {
            HelperTools.HandleErrorMessge(bossOperate.result);
            return;
        }
        // The boss handled (its reward taken, or dismissed) leaves the shared list.
        GameData.Instance.playerInfo.wantedInfo.shareList.RemoveAll(boss => boss.instanceID == bossOperate.instanceID);
        if (UIMain.Instance != null && UIMain.Instance.theWantedBossPanel != null)
            UIMain.Instance.theWantedBossPanel.ReceiveBossOparete(bossOperate);
    }

    // BOSSINFO_CHANGE
    public void Handle_BossInfoChange(C_BossListChange bossListChange)
    {
        // Passed to the wanted panel whenever it exists; nothing is stored.
        if (UIMain.Instance != null && UIMain.Instance.theWantedBossPanel != null)
            UIMain.Instance.theWantedBossPanel.ReceiveBossInfoChange(bossListChange);
    }

    // WANTED_DAMAGEREWARD
    public void Handle_WantedDamageReward(C_WantedDamageReward wantedDamageReward)
    {
        if (wantedDamageReward.result != 0)
        {
            HelperTools.HandleErrorMessge(wantedDamageReward.result);
            return;
        }
        // The reward id is kept once in alreadyGotList.
        if (!GameData.Instance.playerInfo.wantedInfo.alreadyGotList.Contains(wantedDamageReward.reward.id))
            GameData.Instance.playerInfo.wantedInfo.alreadyGotList.Add(wantedDamageReward.reward.id);
        if (UIMain.Instance != null && UIMain.Instance.theWantedBossPanel != null)
            UIMain.Instance.theWantedBossPanel.ReceiveWantedDamageReward(wantedDamageReward);
    }

    // WANTED_CHALLENGETIMES
    public void Handle_WantedChallengeTimes(int challengeTimes)
    {
        // Stored when wanted info exists.
        if (GameData.Instance.playerInfo.wantedInfo != null)
            GameData.Instance.playerInfo.wantedInfo.diamondTimes = challengeTimes;
    }

    // STORE_REFRESH_ALERT
    public void Handle_StoreRefreshAlert(bool refreshArenaShop, bool refreshSecretShop, bool refreshDamageShop, bool refreshDeathShop, bool refreshRelicShop)
    {
        // The relic shop offers its free refresh while this flag is up; the shop clears it when used.
        GameData.Instance.relicFreeRefresh = refreshRelicShop;
    }

    // ZERO_OCLOCK_REFRESH
    public void Handle_Zero0ClockRefresh(C_ZeroClockRefreshResponse zeroClockRefreshResponse)
    {
        // Each section is written only when its object exists; the wish times are written in any
        // case.
        C_PlayerInfo player = GameData.Instance.playerInfo;
        if (player.mysteryCaveInfo != null)
        {
            player.mysteryCaveInfo.advanceExp = zeroClockRefreshResponse.mysteryCaveAdvanceExp;
            player.mysteryCaveInfo.curLevel = zeroClockRefreshResponse.mysteryCaveCurLevel;
            player.mysteryCaveInfo.dayRemain = zeroClockRefreshResponse.mysteryCaveDayRemain;
            player.mysteryCaveInfo.turnRemain = zeroClockRefreshResponse.mysteryCaveTurnRemain;
            // The tool list is taken over as the reply's list.
            player.mysteryCaveInfo.toolList = zeroClockRefreshResponse.mysteryCaveTool;
        }
        if (player.blackMarketInfo != null)
        {
            player.blackMarketInfo.captureNum = zeroClockRefreshResponse.blackMarketCaptureNum;
            player.blackMarketInfo.hitNum = zeroClockRefreshResponse.blackMarketHitNum;
            player.blackMarketInfo.refreshNum = zeroClockRefreshResponse.blackMarketRefreshNum;
        }
        if (player.grandSecretChallengeInfo != null)
            player.grandSecretChallengeInfo.battleTimes = zeroClockRefreshResponse.greateSecretPlaceBattleTimes;
        if (player.wantedInfo != null)
        {
            // The claimed list is replaced by the reply's list.
            player.wantedInfo.alreadyGotList = zeroClockRefreshResponse.wantedAlreadyGot;
            player.wantedInfo.diamondTimes = zeroClockRefreshResponse.wantedChallengeTimes;
            player.wantedInfo.killNum = zeroClockRefreshResponse.wantedBossKillNum;
        }
        player.buyWishTimes = zeroClockRefreshResponse.wishTimes;
    }

    // WEEKLYGIFT
    public void HandleWeeklyGiftClaimRewardResponse(C_WeeklyGiftResponse weeklyGiftResponse)
    {
        // Weekly gift: box for a refusal, panel confirm only on success.
        if (weeklyGiftResponse.result != 0)
            HelperTools.HandleErrorMessge(weeklyGiftResponse.result);
        if (weeklyGiftResponse.result == 0 && UIMain.Instance != null && UIMain.Instance.theVIPWeeklyRewardActivity != null)
            UIMain.Instance.theVIPWeeklyRewardActivity.OnServerConfirmed(weeklyGiftResponse);
    }

    // WEEKLYGIFT_SHOW
    public void HandleWeeklyGiftInfo(C_WeeklyGift weeklyGift)
    {
        // The gifts open their panel; the reply carries no title or description.
        if (UIMain.Instance != null && UIMain.Instance.theVIPWeeklyRewardActivity != null)
        {
            // Fades to the panel, then fills it with an empty title and description.
            UIMain.Instance.FadeToActivityPanel(UIMain.Instance.theVIPWeeklyRewardActivity);
            UIMain.Instance.theVIPWeeklyRewardActivity.ApplyInfo(weeklyGift, string.Empty, string.Empty);
        }
    }

    // DAILYGIFT
    public void HanldeDailyGiftClaimRewardResponse(C_DailyGiftResponse dailyGiftResponse)
    {
        if (dailyGiftResponse.result != 0)
            HelperTools.HandleErrorMessge(dailyGiftResponse.result);
        if (UIMain.Instance == null || UIMain.Instance.theVIPDailyRewardActivity == null)
            return;
        // The daily gift splits into confirm and failed confirm.
        if (dailyGiftResponse.result == 0)
            UIMain.Instance.theVIPDailyRewardActivity.OnServerConfirmed(dailyGiftResponse);
        else
            UIMain.Instance.theVIPDailyRewardActivity.OnServerFailedConfirm();
    }

    // DAILYGIFT_SHOW
    public void HandleDailyGiftInfo(C_DailyGift dailyGift)
    {
        // The gifts open their panel; the reply carries no title or description.
        if (UIMain.Instance != null && UIMain.Instance.theVIPDailyRewardActivity != null)
        {
            UIMain.Instance.FadeToActivityPanel(UIMain.Instance.theVIPDailyRewardActivity);
            UIMain.Instance.theVIPDailyRewardActivity.ApplyInfo(dailyGift, string.Empty, string.Empty);
        }
    }

    // ONCEGIFT
    public void HandleOnceGiftClaimRewardResponse(C_OnceGiftResponse onceGiftResponse)
    {
        if (onceGiftResponse.result != 0)
            HelperTools.HandleErrorMessge(onceGiftResponse.result);
        if (UIMain.Instance == null || UIMain.Instance.theVIPSingleTimeRewardActivity == null)
            return;
        // The once gift follows the daily gift's split.
        if (onceGiftResponse.result == 0)
            UIMain.Instance.theVIPSingleTimeRewardActivity.OnServerConfirmed(onceGiftResponse);
        else
            UIMain.Instance.theVIPSingleTimeRewardActivity.OnServerFailedConfirm();
    }

    // ONCEGIFT_SHOW
    public void HandleOnceGiftInfo(C_OnceGift onceGift)
    {
        // The gifts open their panel; the reply carries no title or description.
        if (UIMain.Instance != null && UIMain.Instance.theVIPSingleTimeRewardActivity != null)
        {
            UIMain.Instance.FadeToActivityPanel(UIMain.Instance.theVIPSingleTimeRewardActivity);
            UIMain.Instance.theVIPSingleTimeRewardActivity.ApplyInfo(onceGift, string.Empty, string.Empty);
        }
    }

    // GUILDBOSS_BEGIN
    public void HandleGuildBossBegin(C_GuildBossBegin guildBossBegin)
    {
        // The union boss info is stored before the scene is requested.
        if (guildBossBegin.result == 0)
            GameData.Instance.unionBossInfo = guildBossBegin.bossInfo;
        if (guildBossBegin.result == 0 && LoadingManager.Instance != null)
            LoadingManager.Instance.StartLoadBattleSceneForGuildBoss(string.Empty);
    }

    // GUILDBOSS_END
    public void HandleGuildBossEnd(C_GuildBossEnd guildBossEnd)
    {
        // Stores the union boss challenge count on success.
        if (guildBossEnd.result == 0 && GameData.Instance.playerInfo.unionInfo != null)
            GameData.Instance.playerInfo.unionInfo.bossChallengeTimes = guildBossEnd.challengeTimes;
    }

    // GUILDBOSS_REWARDINFO
    public void HandleGuildBossRewardInfo(C_GuildBossRewardInfo guildBossRewardInfo)
    {
    }

    // UNION_BOSS_GETREWARD
    public void HandleGuildBossGetReward(C_GuildBossGetRewardResponse guildBossGetRewardResponse)
    {
    }

    // WEAPONENCHANT_REFRESH
    public void HandleWeaponEnchantRefresh(C_WeaponEnchantRefresh weaponEnchantRefresh)
    {
        // The weapon is looked up before the result test; a refusal, an unknown weapon or no
        // enchant info returns without change.
        C_Weapon weapon = FindWeapon(weaponEnchantRefresh.weaponID);
        if (weaponEnchantRefresh.result != 0 || weapon == null || weaponEnchantRefresh.enchantInfo == null)
            return;
        // An enchant's ID is its slot number.
        int index = weapon.enchantInfoList.FindIndex(e => e != null && e.ID == weaponEnchantRefresh.enchantInfo.ID);
        // Example: enchant ID 2 already present is replaced in place, while an ID not in the list
        // is appended, so list order follows arrival, not ID.
        if (index >= 0)
            weapon.enchantInfoList[index] = weaponEnchantRefresh.enchantInfo;
        else
            weapon.enchantInfoList.Add(weaponEnchantRefresh.enchantInfo);
        RecalculateBattleInfo();
    }

    // WEAPONENCHANT_CHANGE
    public void HandleWeaponEnchantTempChange(C_WeaponEnchantChange weaponEnchantChange)
    {
        // The temporary enchant is stored as a whole for later reads.
        GameData.Instance.playerInfo.tempWeaponEnchant = weaponEnchantChange;
    }

    // WEAPONENCHANT_ALLREFRESH
    public void HandleWeaponEnchantAllRefresh(C_WeaponEnchantRefreshAll weaponEnchantRefreshAll)
    {
        C_Weapon weapon = FindWeapon(weaponEnchantRefreshAll.weaponId);
        // An accepted refresh-all replaces the weapon's whole enchant list.
        if (weaponEnchantRefreshAll.result == 0 && weapon != null)
        {
            weapon.enchantInfoList = weaponEnchantRefreshAll.enchantInfoList;
            RecalculateBattleInfo();
        }
    }

    // JL_CREATE_ORDER
    public void HandleJLCreateOrderResponse(int intValue, string stringValue)
    {
    }

    // MZ_CREATE_ORDER
    public void HandleMZCreateOrderResponse(string value)
    {
        // The server signs the order cached by ChannelMZ.RegisterPurchasePara.
        ChannelMZ.PurchaseGoods(value);
    }

    // VIVO_CREATE_ORDER
    public void HandleVIVOCreateOrderResponse(string stringValue1, string stringValue2)
    {
        // The server's order number and access key start the channel's payment.
        ChannelVIVO.PurchaseGoods(stringValue1, stringValue2);
    }

    // JZ_CREATE_ORDER
    public void handleJZCreateOrderResponse(string value)
    {
        // The server's order text starts the channel's payment.
        ChannelJZ.PurchaseGoods(value);
    }

    // NUBIA_CREATE_ORDER
    public void HandleNubiaCreateOrderResponse(string value)
    {
    }

    // GODWEAPON_AWAKEN
    public void Handle_WEAPON_AWAKE(C_WeaponChange weaponChange)
    {
        // ApplyWeaponChange handles the error box and the -1 rule; the awake level is written
        // after it, under the same result and ownership test.
        ApplyWeaponChange(weaponChange);
        C_Weapon weapon = FindWeapon(weaponChange.weaponID);
        if (weaponChange.result == 0 && weapon != null)
            weapon.awakeLevel = weaponChange.weaponAwakeLevel;
        // Stats are recomputed whatever the result.
        RecalculateBattleInfo();
        if (UIMain.Instance != null && UIMain.Instance.theEquipmentAwakeDetailPanel != null && UIMain.Instance.theEquipmentAwakeDetailPanel.gameObject.activeSelf)
            UIMain.Instance.theEquipmentAwakeDetailPanel.RefreshScreen();
    }

    // RETINUE_AWAKEN
    public void Handle_Retinue_Awake(C_RetinueChange retinueChange)
    {
        // The retinue counterpart of the weapon awake.
        ApplyRetinueChange(retinueChange);
        C_Retinue retinue = FindRetinue(retinueChange.id);
        if (retinueChange.result == 0 && retinue != null)
            retinue.awakeLevel = retinueChange.retinueAwakeLevel;
        RecalculateBattleInfo();
    }

    // UNION_ENTERSHOP
    public void HandleUnionGuildShop(C_GuildShop guildShop)
    {
    }

    // UNION_BUYITEM
    public void HandleUnionGuildShopBuy(C_GuildShopBuyResponse guildShopBuyResponse)
    {
    }

    // SetHangUpTalentPage
    public void HandleSetHangUpTalentPageResult(int intValue1, int intValue2)
    {
    }

    // WEAPON_EQUIP_EXTRA
    public void HandleWeaponEquipExtraResult(C_WeaponEquipExtraResponse extraResponse)
    {
        // A refused equip shows its code and returns.
        if (extraResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(extraResponse.result);
            return;
        }
        // slotID is the set the request named (1 hang-up, 2 peak).
        C_Weapons weapons = GameData.Instance.playerInfo.Weapons;
        // A slotID equal to the hang-up set's value picks EquippedIDsHangUp; every other value
        // picks EquippedIDsPeak.
        List<int> equippedIDs = extraResponse.slotID == (int)EquipmentHUD.EquipmentSetType.HangUpEquipment ? weapons.EquippedIDsHangUp : weapons.EquippedIDsPeak;
        // The id is added once.
        if (!equippedIDs.Contains(extraResponse.weaponID))
            equippedIDs.Add(extraResponse.weaponID);
        // The extra equipment info is prepared again, not the main one; no stat recompute follows.
        GameData.Instance.playerInfo.PrepareExtraEquipmentInfo();
        RefreshEquipScreens();
    }

    // WEAPON_UNEQUIP_EXTRA
    public void HandleWeaponUnEquipExtraResult(C_WeaponEquipExtraResponse extraResponse)
    {
        // A refused unequip shows its code and returns.
        if (extraResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(extraResponse.result);
            return;
        }
        C_Weapons weapons = GameData.Instance.playerInfo.Weapons;
        List<int> equippedIDs = extraResponse.slotID == (int)EquipmentHUD.EquipmentSetType.HangUpEquipment ? weapons.EquippedIDsHangUp : weapons.EquippedIDsPeak;
        // Removes the first matching id from the chosen set.
        equippedIDs.Remove(extraResponse.weaponID);
        GameData.Instance.playerInfo.PrepareExtraEquipmentInfo();
    }

    // WEAPON_EXTRA_INIT
    public void HandleExtraWeaponInit(int value)
    {
    }

    // UNION_INFO_CHANGE
    public void HandleUnionInfoChange(C_UnionInfoChange unionInfoChange)
    {
    }

    // UNION_LIST
    public void HandleUnionList(C_UnionListResponse unionListResponse)
    {
    }

    // UNION_DETAIL
    public void HandleUnionDetail(C_UnionDetailResponse unionDetailResponse)
    {
    }

    // UNION_LOG
    public void HandleUnionMessage(C_UnionMessageResponse unionMessageResponse)
    {
    }

    // UNION_MEMBER_CHANGE
    public void HandleUnionMemberChange(int id, int type, int action)
    {
    }

    // UNION_EXP_CHANGE
    public void HandleUnionExpChange(C_UnionExpChange unionExpChange)
    {
    }

    // UNION_CREATE
    public void HandleUnionCreateResponse(C_UnionCreateResponse unionCreateResponse)
    {
        // A refused creation returns silently.
        if (unionCreateResponse.result != 0)
            return;
        // A player without union info gets a new one before the id is set.
        if (GameData.Instance.playerInfo.unionInfo == null)
            GameData.Instance.playerInfo.unionInfo = new C_UnionInfo();
        GameData.Instance.playerInfo.unionInfo.unionID = unionCreateResponse.id;
    }

    // UNION_SEARCH
    public void HandleUnionSearchResponse(C_UnionSearchResponse unionSearchResponse)
    {
    }

    // UNION_APPLY
    public void HandleUnionApply(C_UnionApplyResponse unionApplyResponse)
    {
    }

    // UNION_APPLY_REQUEST
    public void HandleUnionApplyRequest(C_UnionMemeber unionMemeber, int action)
    {
    }

    // UNION_APPLY_PROCESS
    public void HandleUnionApplyProcess(C_UnionApplyProcessResponse unionApplyProcessResponse, bool isChairman)
    {
    }

    // UNION_KICK_MEMBER
    public void HandleUnionKickMember(int intValue1, int intValue2)
    {
    }

    // UNION_KICK_MEMBER_INFORM
    public void HandleUnionKickMemberInform(int value)
    {
    }

    // UNION_RETIRE
    public void HandleUnionRetire(int value)
    {
    }

    // UNION_DONATE
    public void HandleUnionDonateResponse(C_UnionDonateResponse unionDonateResponse)
    {
    }

    // UNION_DONATE_GETREWARD
    public void HandleUnionDonateGetRewardResponse(C_UnionDonateGetRewardResponse unionDonateGetRewardResponse)
    {
    }

    // UNION_DONATE_INFO
    public void HandleUnionDonateGetInfo(C_UnionDonateInfoResponse unionDonateInfoResponse)
    {
    }

    // UNION_BOSS_INFO
    public void HandleUnionBossGetInfo(C_UnionBossList unionBossList)
    {
        // The challenge count from the boss list is stored on union info when it exists.
        if (GameData.Instance.playerInfo.unionInfo != null)
            GameData.Instance.playerInfo.unionInfo.bossChallengeTimes = unionBossList.challengeTimes;
    }

    // UNION_BOSS_SET_TARGET
    public void HandleUnionBossSetTarget(C_UnionBossSetTargetResponse unionBossSetTargetResponse)
    {
    }

    // UNION_MEMBER_QUIT
    public void HandleUnionQuit(C_UnionMemberQuitResponse unionMemberQuitResponse)
    {
        // Leaving sets the union id to 0 and stores the time of leaving.
        if (unionMemberQuitResponse.result == 0 && GameData.Instance.playerInfo.unionInfo != null)
        {
            GameData.Instance.playerInfo.unionInfo.unionID = 0;
            GameData.Instance.playerInfo.unionInfo.lastQuitTime = unionMemberQuitResponse.lastQuitTime;
        }
    }

    // UNION_APOINT_VICECHAIREMEN
    public void HandleUnionVicePresidentChange(C_UnionViceChairmenResponse unionViceChairmenResponse)
    {
    }

    // UNION_IMPEACH_CHAIREMEN
    public void HandleUnionImpeach(int result, int chairman)
    {
    }

    // UNION_CHAIREMEN_DEMISE
    public void HandleUnionChairmanDemise(int result, int memberId, int chairman)
    {
    }

    // EVENT_SURVIVOR_ENTER
    public void HandleEnterSurvivorTrial(C_SurvivorEnterResponse survivorEnterResponse)
    {
        // The survivor trial opens before it is filled.
        if (UIMain.Instance != null && UIMain.Instance.theSurvivorTrialPanel != null)
        {
            UIMain.Instance.FadeToUIState(UIState.SurvivorTrialState);
            UIMain.Instance.theSurvivorTrialPanel.ApplyInfo(survivorEnterResponse);
        }
    }

    // EVENT_SURVIVOR_BATTLE_BEGIN
    public void HandleStartSurvivorTrial(C_SurvivorTrialBeginResponse survivorTrialBeginResponse)
    {
        // A refused start returns silently.
        if (survivorTrialBeginResponse.result != 0)
            return;
        // The first wave is fought in the battle scene; its HUD names the wave and its boss.
        GameData.Instance.recentSurvivorWave = survivorTrialBeginResponse.wave;
        // The wave is stored before the scene is requested.
        if (LoadingManager.Instance != null)
            LoadingManager.Instance.StartLoadBattleSceneForSurvivorTrial(string.Empty);
    }

    // FAIL_SURVIVOREVENT
    public void HandleFailSurvivorTrial(int value)
    {
    }

    // EVENT_SURVIVOR_SKILL_ENTER
    public void HandleEnterSkillBattle(C_SkillBattleEnterResponse skillBattleEnterResponse)
    {
    }

    // SKILL_BATTLE_BEGIN
    public void HandleStartSkillBattle(C_SkillBattleBeginResponse skillBattleBeginResponse)
    {
        // An accepted start loads the skill battle scene.
        if (skillBattleBeginResponse.result == 0 && LoadingManager.Instance != null)
            LoadingManager.Instance.StartLoadBattleSceneForSkillBattle(string.Empty);
    }

    // SKILL_BATTLE_END
    public void HandleEndSkillBattle(C_SkillBattleEndResponse skillBattleEndResponse)
    {
    }

    // SEND_CHAT_RESULT
    public void HandleReceiveChatContent(C_ReceiveChatContentResponse receiveChatContentResponse)
    {
        // The line is added to GameData whatever screen shows; only the chat screen redraws.
        GameData.Instance.AddChatContent(receiveChatContentResponse, true);
        // The open chat screen shows the new line and its channel's unread marks.
        if (UIMain.Instance != null && UIMain.Instance.theChatPanel != null && UIMain.Instance.RecentUISTate == UIState.ChatState)
            UIMain.Instance.theChatPanel.ApplyInfo();
    }

    // SEND_CHAT_RESULT_OBSOLETE
    public void HandleReceiveChatResult(C_SendChatResponse sendChatResponse)
    {
    }

    // RELIC_CHANGE
    public void HandleRelicChange(C_RelicChange relicChange)
    {
        // A relic not yet in the package is a new one and is marked so for the package screen.
        List<C_Relic> package = GameData.Instance.playerInfo.relicPackageList;
        // Each changed relic is upserted by instID.
        for (int i = 0; i < relicChange.relicList.Count; i++)
        {
            C_Relic relic = relicChange.relicList[i];
            int index = package.FindIndex(r => r.instID == relic.instID);
            if (index >= 0)
            {
                // An existing relic keeps its isNew mark from the old object.
                relic.isNew = package[index].isNew;
                package[index] = relic;
            }
            else
            {
                // A relic not yet in the package is marked new.
                relic.isNew = true;
                package.Add(relic);
            }
        }
        // Relic info is prepared again, then stats recomputed.
        GameData.Instance.playerInfo.PrepareRelicInfo();
        RecalculateBattleInfo();
    }

    // RELIC_ENHANCE_RESULT
    public void HandleRelicEnhanceResult(int value)
    {
    }

    // RELIC_SPIRIT_CHANGE
    public void HandleRelicSpiritChange(long value)
    {
        // The palace redraws its spirit count only when activeInHierarchy, so a panel whose parent
        // is hidden is skipped.
        GameData.Instance.playerInfo.relicSpirit = value;
        if (UIMain.Instance != null && UIMain.Instance.theRelicPalacePanel != null && UIMain.Instance.theRelicPalacePanel.gameObject.activeInHierarchy)
            UIMain.Instance.theRelicPalacePanel.RefreshRelicSpiritNum();
    }

    // RELIC_INLAY
    public void HandleRelicInlay(int result, int instId, int retinueId, int slotId)
    {
        C_Retinue retinue = FindRetinue(retinueId);
        // A refused inlay, an unknown retinue or a slot below 1 changes nothing.
        if (result != 0 || retinue == null || slotId < 1)
            return;
        // Slots count from 1; instId 0 empties the slot.
        while (retinue.relicList.Count < slotId)
            retinue.relicList.Add(0);
        // Example: slotId 3 with a relicList of one entry first appends two zeros, then writes
        // instId at index 2.
        retinue.relicList[slotId - 1] = instId;
        // Relic info and stats follow the new slot.
        GameData.Instance.playerInfo.PrepareRelicInfo();
        RecalculateBattleInfo();
    }

    // RELIC_DECOMPOSITION_RESULT
    public void HandleRelicDecomposition(int result, List<int> values, long returnedRelicSpirit)
    {
        // A refused decompose shows its code; an accepted one removes every relic whose instID is
        // in the list.
        if (result != 0)
            HelperTools.HandleErrorMessge(result);
        if (result == 0)
            GameData.Instance.playerInfo.relicPackageList.RemoveAll(r => values.Contains(r.instID));
        // The relic palace's package list (where the bulk decompose is sent from) drops them too.
        if (result == 0 && UIMain.Instance != null && UIMain.Instance.theRelicPalacePanel != null)
            UIMain.Instance.theRelicPalacePanel.ApplyRecentFilter();
    }

    // RELIC_PALACE_RESET
    public void HandleRelicPalaceReset(C_ResetExchangeResponse resetExchangeResponse)
    {
        // Error box for a refusal; the counts change only on success with palace info present.
        if (resetExchangeResponse.result != 0)
            HelperTools.HandleErrorMessge(resetExchangeResponse.result);
        C_RelicPalaceInfo palace = GameData.Instance.playerInfo.relicPalaceInfo;
        if (resetExchangeResponse.result == 0 && palace != null)
        {
            palace.resetTimes = resetExchangeResponse.resetTimes;
            palace.beliefExhchangeTimes = resetExchangeResponse.beliefExchangeTimes;
            palace.diamondExchangeTimes = resetExchangeResponse.diamondExchangeTimes;
            // The mining root hears of the reset inside the accepted branch.
            if (UIMain.Instance != null && UIMain.Instance.theRelicPalacePanel != null)
                UIMain.Instance.theRelicPalacePanel.theSCMiningRoot.OnResetServerResponse();
        }
    }

    // RELIC_EXCHANGE
    public void HandleRelicSpiritExchange(C_RelicSpiritExchangeResponse relicSpiritExchangeResponse)
    {
        // The exchange is counted under its kind (1 belief points, 2 diamonds, as the mining screen
        // sends them), so the screen shows the next exchange's cost.
        if (relicSpiritExchangeResponse.result != 0)
            HelperTools.HandleErrorMessge(relicSpiritExchangeResponse.result);
        C_RelicPalaceInfo palace = GameData.Instance.playerInfo.relicPalaceInfo;
        if (relicSpiritExchangeResponse.result == 0 && palace != null)
        {
            // Example: exchangeType 1 updates the belief exchange times, 2 the diamond exchange
            // times, and any other type neither.
            if (relicSpiritExchangeResponse.exchangeType == 1)
                palace.beliefExhchangeTimes = relicSpiritExchangeResponse.curExchangeTimes;
            else if (relicSpiritExchangeResponse.exchangeType == 2)
                palace.diamondExchangeTimes = relicSpiritExchangeResponse.curExchangeTimes;
        }
        // The mining root is told on success whatever the exchange type.
        if (relicSpiritExchangeResponse.result == 0 && UIMain.Instance != null && UIMain.Instance.theRelicPalacePanel != null)
            UIMain.Instance.theRelicPalacePanel.theSCMiningRoot.OnMineResponse(relicSpiritExchangeResponse);
    }

    // RELIC_PALACE_STATUE_INFO_CHANGE
    public void HandleRelicPalaceStatueChange(C_RelicStatue relicStatue)
    {
        List<C_RelicStatue> statues = GameData.Instance.playerInfo.relicPalaceInfo.relicStatueList;
        // Upsert by statue ID.
        int index = statues.FindIndex(s => s.ID == relicStatue.ID);
        if (index >= 0)
            statues[index] = relicStatue;
        else
            statues.Add(relicStatue);
    }

    // RELIC_PALACE_CHANGE_STATUE
    public void HandleChangeStatueResponse(int result, List<C_RelicStatue> relicStatue)
    {
        // A refused change shows its code and returns.
        if (result != 0)
        {
            HelperTools.HandleErrorMessge(result);
            return;
        }
        // The statue list is taken over as the reply's list.
        GameData.Instance.playerInfo.relicPalaceInfo.relicStatueList = relicStatue;
        if (UIMain.Instance != null && UIMain.Instance.theRelicPalacePanel != null)
            UIMain.Instance.theRelicPalacePanel.theSCMiningRoot.OnChangeStatueResponse();
    }

    // RELIC_PALACE_RESET_TIMES
    public void HandleRelicPalaceResetTimes(int value)
    {
        // Stores the reset count from its own message.
        GameData.Instance.playerInfo.relicPalaceInfo.resetTimes = value;
    }

    // ENTER_MYSTERYCAVE
    public void HandleEnterMysterCave(List<int> values)
    {
        // The answer to the cave button (NavBtnClick): the cave screen opens on the player's cave info.
        if (UIMain.Instance != null)
            UIMain.Instance.FadeToUIState(UIState.EnchantingRockCaveExplorationState);
    }

    // ERROR_STRING
    public void HandleErrorString(string value)
    {
        // The server's own text, in the warning box HandleErrorMessge shows the error table's text in.
        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.警告), value);
        else if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene)
            BattleManager.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.警告), value);
    }

    // SERVER_FORCE_ACTION
    public void HandleServerForceAction(int intValue1, int intValue2)
    {
    }

    // PEAK_FIGHT_RESULT
    public void HandlePeakFightResult(C_PeakFightResultResponse peakFightResultResponse)
    {
        // Stored before the scene load; this path always sets the boss flag to false.
        if (peakFightResultResponse.result == 0)
        {
            GameData.Instance.PVPResult = peakFightResultResponse.fightInfo;
            GameData.Instance.PVPBossBattle = false;
            // The fight asked for from the formation screen is replayed in the peak scene.
            LoadingManager.Instance.StartLoadPeakSceneForTest();
        }
    }

    // PA_ARENA_BATTLE_RESULT
    public void HandlePeakArenaBattleResult(C_PeakFightResultResponse peakFightResultResponse, bool isBoss)
    {
        // The boss flag sets both the stored PVPBossBattle and the battle type passed to the scene
        // load.
        if (peakFightResultResponse.result == 0)
        {
            GameData.Instance.PVPResult = peakFightResultResponse.fightInfo;
            GameData.Instance.PVPBossBattle = isBoss;
            LoadingManager.Instance.StartLoadPeakSceneForArena(isBoss ? PeakBattleType.PeakArenaForBoss : PeakBattleType.PeakArena);
        }
    }

    // PA_NEW_SEASON
    public void HandlePeakArenaNewSeason()
    {
    }

    // PA_ENTER
    public void HandleEnterPeakArenaPanel(C_EnterPeakArenaResponse enterPeakArenaResponse)
    {
        // A refused entry carries no arena info (the screen reads it only from a good one).
        if (enterPeakArenaResponse.result != 0)
        {
            HelperTools.HandleErrorMessge(enterPeakArenaResponse.result);
            return;
        }
        // The response is stored before the state change.
        GameData.Instance.enterPeakArenaResponse = enterPeakArenaResponse;
        // The arena opens on it (or shows it again).
        if (UIMain.Instance != null)
            UIMain.Instance.FadeToUIState(UIState.PeakArenaState);
    }

    // PA_REFRESH_OPPONENT
    public void HandleRefreshPeakArenaOpponent(C_PARefreshOpponent pARefreshOpponent)
    {
    }

    // PA_REFRESH_TIMES_CHANGE
    public void HandlePARefreshTimesChange(int value)
    {
    }

    // PA_GET_REWARD
    public void HandlePAGetReward(C_PeakArenaRewardResponse peakArenaRewardResponse)
    {
        // Handed to the arena panel whenever it exists, with no result test here.
        if (UIMain.Instance != null && UIMain.Instance.peakArenaPanel != null)
            UIMain.Instance.peakArenaPanel.RefreshAfterServerConfirmClaimReward(peakArenaRewardResponse);
    }

    // PA_SHOP_BUY_RESPONSE
    public void HandlePAExchanged(int result)
    {
        // The raw result is handed to the panel; no box is shown here.
        if (UIMain.Instance != null && UIMain.Instance.peakArenaPanel != null)
            UIMain.Instance.peakArenaPanel.OnExchangeServerConfirmed(result);
    }

    // PA_WARRIORGOLD_CHANGE
    public void HandlePAWarriorGoldChange(int value)
    {
        // Stores the warrior gold count.
        GameData.Instance.playerInfo.warroridGold = value;
    }

    // PA_CHALLENGETIME_CHANGE
    public void HandlePAChallengeTimeChange(int value)
    {
    }

    // PA_BUYTIME_CHANGE
    public void HandlePABuyTimeChange(int value)
    {
    }

    // OVER_SERVER_RESPONSE
    public void HandleOverServerResponse(C_OverServerResponse overServerResponse)
    {
    }

    // every message taken from the queue, after its own handler
    public void Handle_SERVER_MSG(int msgType)
    {
        // Every type reaches GameMain first, -1 included. Example: a stamina change then takes
        // down the wait cover when a LoadingManager exists, while type -1 or the real-time message
        // leaves it up.
        GameMain.instance.ReceiveServerMsg(msgType);
        // A reply takes down the cover its request put up; the server's clock and a lost
        // connection answer no request.
        if (msgType != -1 && msgType != (int)ServerMsgDefine.SERVER_MSG_EGF_REALTIME && LoadingManager.Instance != null)
            GameMain.instance.LeaveWaitServerPanel();
    }
}
