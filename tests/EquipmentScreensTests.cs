using System.Collections.Generic;
using lanmetia;
using UnityEngine;
using Xunit;
using static Scene;

/// <summary>
/// The equipment, retinue, rules and realm, fix-soul, smelting and talent screens through the game's
/// own code: the main scene as start/ builds it, each screen entered as the program enters it (its
/// state, a navigation button, a button of another screen), its buttons check what the code checks
/// and send their request to the stand-in server, and the server's reply, fed in as a frame that
/// NetReceiver reads, reaches the player and the screen through NetReceiverHandler.
/// </summary>
public class EquipmentScreensTests
{
    // ------------------------------------------------------------------ frame

    /// <summary>A player as the enter-game snapshot gives one: no gear, items or retinues yet, ten empty formation slots.</summary>
    private static C_PlayerInfo NewPlayer()
    {
        C_PlayerInfo player = new C_PlayerInfo();
        player.Weapons = new C_Weapons();
        player.Items = new C_Items();
        player.Handbook = new C_Handbook();
        player.Handbook.BitArray1 = new System.Collections.BitArray(4096);
        player.Handbook.BitArray2 = new System.Collections.BitArray(4096);
        player.fixSoulInfo = new C_FixSoulInfo { soulID = 1, soulLevel = 1 };
        for (int i = 0; i < 10; i++)
            player.retinueFormationList.Add(new C_RetinueFormation { formationID = i });
        player.PrepareEquipmentInfo();
        GameData.Instance.playerInfo = player;
        return player;
    }

    /// <summary>Gear as the server's weapon message gives it (four gem sockets when gems are named).</summary>
    private static C_Weapon AddWeapon(C_PlayerInfo player, int id, int rank, params int[] gems)
    {
        C_Weapon weapon = new C_Weapon();
        weapon.ItemID = id;
        weapon.LV = 1;
        weapon.rank = rank;
        weapon.raise = 1;
        weapon.equipmentType = EquipmentConfigManger.GetEquipmentConfig(id).itemType;
        weapon.gemSlotList = new List<int>(gems);
        weapon.alchemyAttribute = new C_AlchemyAttribute();
        weapon.gemAbility = new C_WeaponAbility();
        player.Weapons.Weapons.Add(weapon);
        player.PrepareEquipmentInfo();
        return weapon;
    }

    private static C_Retinue AddRetinue(C_PlayerInfo player, int id, int lv)
    {
        C_Retinue retinue = new C_Retinue();
        retinue.ItemID = id;
        retinue.LV = lv;
        retinue.rank = 1;
        retinue.raise = 1;
        retinue.runeAbility = new C_WeaponAbility();
        retinue.godHoodsInfo = new C_GodHoodsInfo();
        player.retinueList.Add(retinue);
        return retinue;
    }

    // ------------------------------------------------------------------ equipment detail

    /// <summary>
    /// Rank-up on the detail screen: refused with a message while the player's rebirths are below what the
    /// gear's rank needs (rank 3 needs one rebirth), sent as SEND_WEAPON_RANKUP once they are enough; the
    /// reply raises the gear's rank in the player and the screen redraws its rarity frame. A refused
    /// reply shows the error table's text.
    /// </summary>
    [Fact]
    public void EquipmentDetail_RankUp_IsGatedByRebirths_AndTheReplyRedrawsTheGear()
    {
        Connect();
        UIMain ui = MainScene();
        C_PlayerInfo player = NewPlayer();
        C_Weapon sword = AddWeapon(player, 1001, 3, 11, 12, 13, 14);
        EquipmentDetailPanel detail = ui.theEquipmentDetailPanel;

        ui.FadeToEquipmentDetailPanel(sword, true);
        Assert.True(detail.gameObject.activeSelf);
        Assert.True(detail.rankUpBtnGO.activeSelf);
        Assert.False(detail.oneBtnInsertBtnGO.activeSelf);
        Assert.Equal(HelperTools.GetEquipmentRaritySpriteName(3), detail.theDraggableEquipment.raritySprite.spriteName);

        player.rebornTimes = 0;
        detail.OnRankupBtnClicked();
        Assert.True(ui.thePopUpPanel.gameObject.activeSelf);
        Assert.Contains("1", ui.thePopUpPanel.contentLabel.text);

        // One rebirth comes at level 100 (the stats' sanity check holds the player to it).
        player.rebornTimes = 1;
        player.Lv = 100;
        detail.OnRankupBtnClicked();
        IntIntProto sent = NextRequest(ClientMsgDefine.CLIENT_MSG_WEAPON_RANKUP).Read<IntIntProto>();
        Assert.Equal(1001, sent.intValue1);
        Assert.Equal(1, sent.intValue2);

        Feed(ServerMsgDefine.SERVER_MSG_WEAPON_RANKUP, new WeaponRankChangeProto { result = 0, weaponId = 1001, rank = 4 });
        Assert.Equal(4, player.GetWeapon(1001).rank);
        Assert.Equal(HelperTools.GetEquipmentRaritySpriteName(4), detail.theDraggableEquipment.raritySprite.spriteName);

        Feed(ServerMsgDefine.SERVER_MSG_WEAPON_RANKUP, new WeaponRankChangeProto { result = 2, weaponId = 1001, rank = 5 });
        Assert.Equal(4, player.GetWeapon(1001).rank);
        Assert.Equal(ErrorCodeConfigManager.GetErrorCode(2), ui.thePopUpPanel.contentLabel.text);
    }

    /// <summary>
    /// One-key gem inlay: with empty sockets the one-key inlay button shows instead of rank-up and sends
    /// its request; the reply fills the gear's sockets in the player and the screen's gem slots show them.
    /// </summary>
    [Fact]
    public void EquipmentDetail_GemInlay_OneKey()
    {
        Connect();
        UIMain ui = MainScene();
        C_PlayerInfo player = NewPlayer();
        C_Weapon sword = AddWeapon(player, 1001, 2, 0, 0, 0, 0);
        EquipmentDetailPanel detail = ui.theEquipmentDetailPanel;
        ui.FadeToEquipmentDetailPanel(sword, true);

        Assert.False(detail.rankUpBtnGO.activeSelf);
        Assert.True(detail.oneBtnInsertBtnGO.activeSelf);

        detail.OnOneBtnInsertBtnClicked();
        IntIntProto oneKey = NextRequest(ClientMsgDefine.CLIENT_MSG_WEAPON_INLAY_ONEKEY).Read<IntIntProto>();
        Assert.Equal(1001, oneKey.intValue1);

        int gem1 = HelperTools.GetTargetGemNeededForInsert(sword, 0);
        int gem2 = HelperTools.GetTargetGemNeededForInsert(sword, 1);
        Feed(ServerMsgDefine.SERVER_MSG_WEAPON_INLAY_ONEKEY, new WeaponInlayOneKeyResponseProto { result = 0, weaponId = 1001, inlay1 = gem1, inlay2 = gem2 });
        Assert.Equal(gem1, player.GetWeapon(1001).gemSlotList[0]);
        Assert.Equal(gem2, player.GetWeapon(1001).gemSlotList[1]);
        Assert.True(detail.gemSlots[0].gemIcon.gameObject.activeSelf);
        Assert.Equal(gem1.ToString(), detail.gemSlots[0].gemIcon.spriteName);
        Assert.Equal(gem2.ToString(), detail.gemSlots[1].gemIcon.spriteName);

        // The server's new item counts: the gem the third socket takes is now held, and the socket offers it.
        int gem3 = HelperTools.GetTargetGemNeededForInsert(sword, 2);
        Assert.False(detail.gemSlots[2].insertAvailableMark.activeSelf);
        OneKeyItemsChangeProto counts = new OneKeyItemsChangeProto();
        counts.idNum.Add(new IntIntProto { intValue1 = gem3, intValue2 = 2 });
        Feed(ServerMsgDefine.SERVER_MSG_ONEKEY_ITEMS_CHANGE, counts);
        Assert.Equal(2, player.GetItemNum(gem3));
        Assert.True(detail.gemSlots[2].insertAvailableMark.activeSelf);
    }

    /// <summary>
    /// A tap on the third gem socket works on that socket: the insert popup offers its gem, and the
    /// inlay is sent for socket 3 (the server numbers sockets from 1).
    /// </summary>
    [Fact]
    public void EquipmentDetail_ATapOnAGemSocketInlaysThatSocket()
    {
        Connect();
        UIMain ui = MainScene();
        C_PlayerInfo player = NewPlayer();
        C_Weapon sword = AddWeapon(player, 1001, 2, 0, 0, 0, 0);
        int gem = HelperTools.GetTargetGemNeededForInsert(sword, 2);
        SetItem(player, gem, 1);
        ui.FadeToEquipmentDetailPanel(sword, true);

        Tap("UIMain/theEquipmentDetailPanel/gemSlots2");
        EquipmentDetailGemInsertPanel insert = ui.theEquipmentDetailPanel.theGemInsertPanel;
        Assert.True(insert.gameObject.activeSelf);
        Assert.Equal(gem.ToString(), insert.gemIcon.spriteName);
        insert.OnInsertBtnClicked();
        Assert.Equal(new[] { 1001, 3, gem }, NextRequest(ClientMsgDefine.CLIENT_MSG_WEAPON_INLAY).Read<IntValuesProto>().values);
    }

    /// <summary>
    /// A rank 3 socket whose gem is not held, with a lesser gem of its colour held: with too little energy the
    /// socket shows the shortfall, the gap of the two gems' values in the item table (3级红宝石 90 less 1级红宝石
    /// 10); a tap offers the merge, naming both gems and that cost.
    /// </summary>
    [Fact]
    public void EquipmentDetail_AGemMergeCostsTheGemValueGap_AndTooLittleEnergyShowsTheShortfall()
    {
        Connect();
        UIMain ui = MainScene();
        C_PlayerInfo player = NewPlayer();
        C_Weapon sword = AddWeapon(player, 1001, 3, 0, 0, 0, 0);
        SetItem(player, HelperTools.GetTargetGemNeededForInsert(EquipmentConfigManger.GetEquipmentConfig(1001).gemSlots[0], 1), 1);
        player.Energy = 79;
        ui.FadeToEquipmentDetailPanel(sword, true);

        EquipmentDetailGemSlot slot = ui.theEquipmentDetailPanel.gemSlots[0];
        Assert.False(slot.compoundAvailableMark.activeSelf);
        Assert.True(slot.gemEssenceNeededLabel.gameObject.activeSelf);
        Assert.Equal("80", slot.gemEssenceNeededLabel.text);

        Tap("UIMain/theEquipmentDetailPanel/gemSlots0");
        EquipmentDetailGemCompoundPanel compound = ui.theEquipmentDetailPanel.theGemCompoundPanel;
        Assert.True(compound.gameObject.activeSelf);
        Assert.Equal("1级红宝石", compound.lesserGemNameLabel.text);
        Assert.Equal("3级红宝石", compound.targetGemNameLabel.text);
        Assert.Equal("80", compound.gemEssenceCostLabel.text);

        // With a 2级红宝石 owned too, the merge starts from the higher gem: 60, which 79 covers.
        SetItem(player, HelperTools.GetTargetGemNeededForInsert(EquipmentConfigManger.GetEquipmentConfig(1001).gemSlots[0], 2), 1);
        ui.FadeToEquipmentDetailPanel(sword, true);
        Assert.True(slot.compoundAvailableMark.activeSelf);
        Tap("UIMain/theEquipmentDetailPanel/gemSlots0");
        Assert.Equal("2级红宝石", compound.lesserGemNameLabel.text);
        Assert.Equal("60", compound.gemEssenceCostLabel.text);
    }

    /// <summary>
    /// Awakening gear: the detail screen's awakening button opens the awakening screen for the gear it
    /// shows, with the next awakening's needs; the button sends the request and the reply raises the
    /// gear's awakening and moves the screen on to the next one.
    /// </summary>
    [Fact]
    public void EquipmentAwake_OpensFromTheDetailScreen_AndTheReplyMovesItOn()
    {
        Connect();
        UIMain ui = MainScene();
        C_PlayerInfo player = NewPlayer();
        C_Weapon sword = AddWeapon(player, 1001, 1);
        sword.LV = 12;
        UICamera.Click(GameObject.Find("UIMain/NavBar/Skill1"));
        UICamera.Click(Rows(ui.theEquipmentListPanel)[0].gameObject);

        Tap("UIMain/theEquipmentDetailPanel/AwakeBtn");
        EquipmentAwakeDetailPanel panel = ui.theEquipmentAwakeDetailPanel;
        Assert.True(panel.gameObject.activeSelf);
        Assert.Equal("[00FF00]12", panel.retinueLevelBeforeLabel.text);
        Assert.Equal("10", panel.retinueLevelAfterLabel.text);
        Assert.Equal(AwakePowerConfigManager.GetAwakePowerConfig(1).GetDesc(true), panel.awakeSkillLabel.text);

        panel.OnAwakeBtnClicked();
        Assert.Equal(1001, NextRequest(ClientMsgDefine.CLIENT_MSG_GODWEAPON_AWAKEN).Read<IntIntProto>().intValue1);
        Feed(ServerMsgDefine.SERVER_MSG_GODWEAPON_AWAKEN, new WeaponAwakeChangeProto { result = 0, weaponId = 1001, weaponAwakeLevel = 1 });
        Assert.Equal(1, player.GetWeapon(1001).awakeLevel);
        Assert.Equal("[FF0000]12", panel.retinueLevelBeforeLabel.text);
        Assert.Equal("20", panel.retinueLevelAfterLabel.text);
        Assert.Equal(AwakePowerConfigManager.GetAwakePowerConfig(2).GetDesc(true), panel.awakeSkillLabel.text);
    }

    // ------------------------------------------------------------------ equipment list

    /// <summary>The rows the list shows, top to bottom.</summary>
    private static List<EquipmentListPanelSingleEquipmentProp> Rows(EquipmentListPanel list)
    {
        List<EquipmentListPanelSingleEquipmentProp> rows = new List<EquipmentListPanelSingleEquipmentProp>();
        foreach (ImprovedUICustomProp prop in list.theEquipmentPropRoot.propObejctArray)
        {
            if (prop.gameObject.activeSelf && prop.RelatedPropData != null)
                rows.Add((EquipmentListPanelSingleEquipmentProp)prop);
        }
        return rows;
    }

    /// <summary>What each row shows: "gear:ID" for owned gear, "shard:ID n/need" for shards.</summary>
    private static List<string> Shown(EquipmentListPanel list)
    {
        List<string> shown = new List<string>();
        foreach (EquipmentListPanelSingleEquipmentProp row in Rows(list))
        {
            if (row.gotRoot.activeSelf)
                shown.Add("gear:" + row.equipmentIconSprite.spriteName);
            else
                shown.Add("shard:" + row.equipmentIconSprite.spriteName + " " + row.crackNumLabel.text);
        }
        return shown;
    }

    /// <summary>
    /// Browsing (the menu's gear button): the list opens on all types with shards that make a whole
    /// gear first, then owned gear (worn before spare), then shards still short; shards of gear never
    /// seen are left out. A type tab narrows the list to that type. Clicking a full shard row sends
    /// Send_WeaponCompose for its gear; the reply redraws the list, where the gear now shows as owned.
    /// </summary>
    [Fact]
    public void EquipmentList_BrowseByType_SortOrder_AndCompose()
    {
        Connect();
        UIMain ui = MainScene();
        C_PlayerInfo player = NewPlayer();
        AddWeapon(player, 1004, 1);
        AddWeapon(player, 1002, 1);
        player.Weapons.EquippedIDs.Add(1002);
        player.PrepareEquipmentInfo();
        SetItem(player, 1001, 12);
        SetItem(player, 1003, 3);
        EquipmentListPanel list = ui.theEquipmentListPanel;

        UICamera.Click(GameObject.Find("UIMain/NavBar/Skill1"));
        Assert.True(list.gameObject.activeSelf);
        Assert.Equal(new[] { "shard:1001 12/10", "gear:1002", "gear:1004", "shard:1003 3/10" }, Shown(list));
        Assert.True(list.theTypeSelectRootKai.propKais[0].checkSrite.activeSelf);

        list.theTypeSelectRootKai.propKais[6].OnClick();
        Assert.Equal(new[] { "shard:1003 3/10" }, Shown(list));
        Assert.True(list.theTypeSelectRootKai.propKais[6].checkSrite.activeSelf);
        Assert.False(list.theTypeSelectRootKai.propKais[0].checkSrite.activeSelf);

        list.theTypeSelectRootKai.propKais[1].OnClick();
        Assert.Equal(new[] { "shard:1001 12/10" }, Shown(list));
        Assert.True(Rows(list)[0].progressFrontForCrackEnough.activeSelf);

        Rows(list)[0].OnClick();
        Assert.Equal(1001, NextRequest(ClientMsgDefine.CLIENT_MSG_WEAPON_COMPOSE).Read<IntValueProto>().value);

        // The server's item and gear messages come first; the compose reply redraws the list.
        AddWeapon(player, 1001, 1);
        SetItem(player, 1001, 2);
        Feed(ServerMsgDefine.SERVER_MSG_WEAPON_COMPOSE, new WeaponComposeResultProto { result = 0, weaponId = 1001 });
        Assert.Equal(new[] { "gear:1001" }, Shown(list));
    }

    /// <summary>
    /// Changing gear: the detail screen's change button opens the list of that gear's type; a click on
    /// a row sends SEND_WEAPON_EQUIP for it, and the reply marks the gear as worn in the player and on
    /// its row, which counts the worn pieces of its set (the sword's set names the ring, worn).
    /// </summary>
    [Fact]
    public void EquipmentList_ChangingEquipment_ClickEquips_AndTheReplyMarksTheRow()
    {
        Connect();
        UIMain ui = MainScene();
        C_PlayerInfo player = NewPlayer();
        C_Weapon sword = AddWeapon(player, 1001, 1, 0, 0, 0, 0);
        AddWeapon(player, 1002, 1);
        player.Weapons.EquippedIDs.Add(1002);
        player.PrepareEquipmentInfo();
        EquipmentListPanel changing = ui.theEquipmentListPanelForChangingEquipment;

        ui.FadeToEquipmentDetailPanel(sword, true);
        ui.theEquipmentDetailPanel.OnChangeEquipmentBtnClicked();
        Assert.True(changing.gameObject.activeSelf);
        Assert.False(ui.theEquipmentDetailPanel.gameObject.activeSelf);
        Assert.Equal(new[] { "gear:1001" }, Shown(changing));
        Assert.False(Rows(changing)[0].isEquippedMark.activeSelf);

        Rows(changing)[0].OnClick();
        Assert.Equal(1001, NextRequest(ClientMsgDefine.CLIENT_MSG_WEAPON_EQUIP).Read<IntValueProto>().value);

        Feed(ServerMsgDefine.SERVER_MSG_WEAPON_EQUIP, new IntValueProto { value = 1001 });
        Assert.True(player.GetWeapon(1001).Equipped);
        Assert.Contains(player.GetWeapon(1001), player.equippedWeaponList);
        Assert.True(Rows(changing)[0].isEquippedMark.activeSelf);
        Assert.Equal("1", Rows(changing)[0].ENNumLabel.text);
    }

    /// <summary>
    /// The hang-up set: the leading screen's (the bar's hero button) empty weapon slot, while it
    /// shows that set, opens the list of weapons; a row sends SendWeaponEquipExtra with the set, and the reply puts the gear in
    /// the set and marks its row.
    /// </summary>
    [Fact]
    public void EquipmentList_HangUpSet_ClickEquipsInTheSet_AndTheReplyMarksTheRow()
    {
        Connect();
        UIMain ui = MainScene();
        C_PlayerInfo player = NewPlayer();
        AddWeapon(player, 1001, 1);
        EquipmentListPanel changing = ui.theEquipmentListPanelForChangingEquipment;

        ui.theLeadingPanel.recentSelectingType = EquipmentHUD.EquipmentSetType.HangUpEquipment;
        UICamera.Click(GameObject.Find("UIMain/NavBar/Nav2"));
        ui.theLeadingPanel.equipmentSlots[0].OnClick();
        Assert.Equal(new[] { "gear:1001" }, Shown(changing));
        Assert.False(Rows(changing)[0].isEquippedMark.activeSelf);

        Rows(changing)[0].OnClick();
        IntIntProto sent = NextRequest(ClientMsgDefine.CLIENT_MSG_WEAPON_EQUIP_EXTRA).Read<IntIntProto>();
        Assert.Equal(1, sent.intValue1);
        Assert.Equal(1001, sent.intValue2);

        Feed(ServerMsgDefine.SERVER_MSG_WEAPON_EQUIP_EXTRA, new WeaponEquipExtraResponseProto { result = 0, slotId = 1, weaponId = 1001 });
        Assert.Equal(new[] { 1001 }, player.Weapons.EquippedIDsHangUp.ToArray());
        Assert.Empty(player.Weapons.EquippedIDsPeak);
        Assert.True(Rows(changing)[0].isEquippedMark.activeSelf);
    }

    /// <summary>
    /// Picking gear for alchemy keeps only owned gear of rank 22 or more (no shards); picking for
    /// enchanting keeps owned gear that reaches the first enchant slot's rank.
    /// </summary>
    [Fact]
    public void EquipmentList_PickForAlchemyOrEnchanting_KeepsOnlyGearOfTheRankNeeded()
    {
        Connect();
        UIMain ui = MainScene();
        C_PlayerInfo player = NewPlayer();
        int enchantRank = HelperTools.GetRankNeededForTargetEnchantSlot(1);
        AddWeapon(player, 1001, 22);
        AddWeapon(player, 1002, 21);
        AddWeapon(player, 1003, enchantRank);
        AddWeapon(player, 1004, enchantRank - 1);
        SetItem(player, 1001, 12);
        EquipmentListPanel list = ui.theEquipmentListPanel;

        ui.FadeToUIState(UIState.EquipmentListStateForAlchemyPanel);
        Assert.True(list.gameObject.activeSelf);
        List<string> alchemy = Shown(list);
        Assert.Contains("gear:1001", alchemy);
        Assert.DoesNotContain("gear:1002", alchemy);
        Assert.All(alchemy, s => Assert.StartsWith("gear:", s));
        Assert.Equal(enchantRank >= 22 ? 2 : 1, alchemy.Count);

        // The alchemy reply gives the gear back whole: the player's gear has its new attributes.
        AlchemyResponseProto alchemized = Filled(new AlchemyResponseProto());
        alchemized.weaponInfo.id = 1001;
        alchemized.weaponInfo.rank = 22;
        alchemized.weaponInfo.alchemyAttribute.damage = 50;
        Feed(ServerMsgDefine.SERVER_MSG_ALCHEMY, alchemized);
        Assert.Equal(50, player.GetWeapon(1001).alchemyAttribute.damageATK);

        ui.FadeToUIState(UIState.EquipmentListStateForEnchantPanel);
        List<string> enchant = Shown(list);
        Assert.Contains("gear:1003", enchant);
        Assert.DoesNotContain("gear:1004", enchant);
        Assert.All(enchant, s => Assert.StartsWith("gear:", s));
    }

    [Fact]
    public void RetinueStrengthen_OnceOrRepeated_AndTheReplyRedraws()
    {
        Connect();
        UIMain ui = MainScene();
        C_PlayerInfo player = NewPlayer();
        player.Lv = 104;
        C_Retinue knight = AddRetinue(player, 301, 101);
        SetItem(player, 50004, 12);
        RetinueStrengthenPanel panel = ui.theRetinueStrengthenPanel;
        ui.FadeToRetinueStrengthenPanel(knight);

        Assert.Equal("101/104", panel.beforeLevelLabel.text);
        Assert.Equal(HelperTools.TranslateLongToGString(5), panel.costEXPBookLabel.text);
        Assert.Equal(HelperTools.TranslateLongToGString(12), panel.totalEXPBookLabel.text);
        Assert.Equal("Btn", panel.autoStrengthenButton.normalSprite);

        panel.OnStrengthenBtnClicked();
        IntValuesProto once = NextRequest(ClientMsgDefine.CLIENT_MSG_RETINUE_LEVELUP).Read<IntValuesProto>();
        Assert.Equal(new[] { 301, 101, 1 }, once.values.ToArray());

        panel.OnAutoStrengthenBtnClicked();
        IntValuesProto auto = NextRequest(ClientMsgDefine.CLIENT_MSG_RETINUE_LEVELUP).Read<IntValuesProto>();
        Assert.Equal(new[] { 301, 101, 2 }, auto.values.ToArray());

        SetItem(player, 50004, 2);
        Feed(ServerMsgDefine.SERVER_MSG_RETINUE_LEVELUP, new RetinueLevelUpResponseProto { result = 0, id = 301, level = 103 });
        Assert.Equal(103, player.GetRetinue(301).LV);
        Assert.Equal("103/104", panel.beforeLevelLabel.text);
        // Two books left pay for no level: the auto button greys.
        Assert.Equal("BtnGray", panel.autoStrengthenButton.normalSprite);
    }

    // ------------------------------------------------------------------ retinue detail

    /// <summary>
    /// The retinue detail screen: with empty rune slots it offers the one-key inlay instead of
    /// rank-up and sends Send_RetinueInLayOneKey; the reply fills the runes and rank-up shows. Rank-up
    /// is refused with a message while the player's rebirths are below the rank's need (rank 3 needs
    /// one), sent as Send_RetinueRankUp once they are enough; the reply raises the retinue's rank and
    /// the screen redraws its name.
    /// </summary>
    [Fact]
    public void RetinueDetail_OneKeyRunes_ThenRankUpGatedByRebirths()
    {
        Connect();
        UIMain ui = MainScene();
        try
        {
            C_PlayerInfo player = NewPlayer();
            player.Lv = 30;
            C_Retinue knight = AddRetinue(player, 301, 10);
            knight.rank = 3;
            player.rebornTimes = 0;
            GameData.Instance.functionUnlock.AddNewFunctionUnlocked(5);
            EntourageDetailPanel panel = ui.theRetinueDetailPanel;
            ui.FadeToRetinueDetailPanelNoTop(knight);

            Assert.Equal(HelperTools.AssembleRetinueName(3, "骑士", 0), panel.entourageNameLabel.text);
            Assert.True(panel.oneBtnInsertBtnGO.activeSelf);
            Assert.False(panel.rankUpBtnGO.activeSelf);

            panel.OnOneBtnInsertBtnClicked();
            IntIntProto oneKey = NextRequest(ClientMsgDefine.CLIENT_MSG_RETINUE_INLAY_ONEKEY).Read<IntIntProto>();
            Assert.Equal(301, oneKey.intValue1);
            Assert.Equal(1, oneKey.intValue2);

            Feed(ServerMsgDefine.SERVER_MSG_RETINUE_INLAY_ONEKEY, new RetinueInlayOneKeyResponseProto { result = 0, id = 301, runesHole0 = 59101, runesHole1 = 59102, runesHole2 = 59103, runesHole3 = 59104 });
            Assert.Equal(new[] { 59101, 59102, 59103, 59104 }, player.GetRetinue(301).runeInSlotList.ToArray());
            Assert.True(panel.rankUpBtnGO.activeSelf);
            Assert.False(panel.oneBtnInsertBtnGO.activeSelf);

            panel.OnRankupBtnClicked();
            Assert.True(ui.thePopUpPanel.gameObject.activeSelf);
            Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.转生次数不足_需要_转才能进阶), 1), ui.thePopUpPanel.contentLabel.text);

            player.rebornTimes = 1;
            panel.OnRankupBtnClicked();
            IntValuesProto rankUp = NextRequest(ClientMsgDefine.CLIENT_MSG_RETINUE_RANKUP).Read<IntValuesProto>();
            Assert.Equal(new[] { 301, 3, 1 }, rankUp.values.ToArray());

            Feed(ServerMsgDefine.SERVER_MSG_RETINUE_RANKUP, new RetinueRankUpResponseProto { result = 0, id = 301, rank = 4 });
            Assert.Equal(4, player.GetRetinue(301).rank);
            Assert.Equal(HelperTools.AssembleRetinueName(4, "骑士", 0), panel.entourageNameLabel.text);
        }
        finally
        {
            // Function 5 (retinue rank-up) back to locked, as a new GameData holds it.
            GameData.Instance.functionUnlock.functionUnlockItemList.Find(u => u.functionID == 5).isUnlocked = false;
        }
    }

    // ------------------------------------------------------------------ rules and realm

    /// <summary>
    /// Upgrading a rule whose talents are not all owned: the popup counts the talents missing and the
    /// fruit needed (10 a talent); the fruit and diamond buttons ask in a confirm box first and only
    /// the confirm sends SendRuleLevelUp (way 1 fruit, 2 diamonds). The reply raises the rule in the
    /// player and closes the popup.
    /// </summary>
    [Fact]
    public void RuleUpgrade_WithFruitOrDiamonds_BehindAConfirmBox_AndTheReplyClosesThePopUp()
    {
        Connect();
        UIMain ui = MainScene();
        C_PlayerInfo player = NewPlayer();
        player.rulesInfo = new C_RulesInfo();
        player.rulesInfo.realmLevel = 1;
        C_SingleRuleInfo rule = new C_SingleRuleInfo { rule = 1, level = 1 };
        rule.talentIdList.AddRange(new[] { 1, 2 });
        player.rulesInfo.singleRuleInfoList.Add(rule);
        C_TalentSystem talents = new C_TalentSystem { tabID = 1, isEnabled = true };
        talents.talentSkillList.Add(new C_TalentSkill { ID = 1, level = 1 });
        player.talentSystemList.Add(talents);
        player.buyRebornStoneInfo = new C_ChallengeInfo();
        player.ruleBuyTimesChallengeInfo = new C_ChallengeInfo();
        player.vipLevel = 1;
        player.Diamond = 1000;
        SetItem(player, 61001, 15);
        RulePanel panel = ui.theRulePanel;

        ui.FadeToUIState(UIState.RuleState);
        Assert.True(panel.gameObject.activeSelf);
        // Realm 1 gives attributes its AttributeValue (1) and life its HPValue (10).
        Assert.Equal(LSCManager.GetLS(LSInfo.全属性) + "x2\n" + LSCManager.GetLS(LSInfo.生命) + "x11", panel.realmAttributeLabel.text);
        panel.ruleProps[0].OnSingleRulePropClicked();
        RulePanelUpgradeRulePopUp popUp = panel.thePopUp;
        Assert.True(popUp.gameObject.activeSelf);
        Assert.Equal("1/2", popUp.talentNumLabel.text);
        Assert.Equal(HelperTools.TranslateDoubleToGString(15) + "/10", popUp.fruitNumLabel.text);
        Assert.True(popUp.fruitEnoughRoot.activeSelf);
        Assert.Equal("50", popUp.diamondCostLabel.text);

        popUp.OnRuleForceLevelUpBtnClicked();
        Assert.True(ui.thePopUpPanel.gameObject.activeSelf);
        Assert.Contains("10", ui.thePopUpPanel.contentLabel.text);
        ui.thePopUpPanel.OnConfirmBtnClicked();
        Engine.RunFrames(30);
        RuleUpLevelRequestProto fruit = NextRequest(ClientMsgDefine.CLIENT_MSG_RULE_UP).Read<RuleUpLevelRequestProto>();
        Assert.Equal(1, fruit.rule);
        Assert.Equal(1, fruit.manner);

        popUp.OnDiamondBuyBtnClicked();
        Assert.Contains("50", ui.thePopUpPanel.contentLabel.text);
        ui.thePopUpPanel.OnConfirmBtnClicked();
        Engine.RunFrames(30);
        RuleUpLevelRequestProto diamonds = NextRequest(ClientMsgDefine.CLIENT_MSG_RULE_UP).Read<RuleUpLevelRequestProto>();
        Assert.Equal(2, diamonds.manner);

        Feed(ServerMsgDefine.SERVER_MSG_RULE_UP, new RuleUpLevelResponseProto { result = 0, rule = 1, level = 2 });
        Engine.RunFrames(30);
        Assert.Equal(2, player.rulesInfo.singleRuleInfoList[0].level);
        Assert.False(popUp.gameObject.activeSelf);

        panel.OnReturnBtnClicked();
        Assert.False(panel.gameObject.activeSelf);
    }

    // ------------------------------------------------------------------ talents

    /// <summary>
    /// Talent creation: the talent screen shows the talents of the active page out of 32 and the cost
    /// of the next one (by the count held), and its button sends SendTalentCreate. The reply puts the
    /// new talent in its page at level 1 with the page's points left, and the screen counts it; a
    /// refused reply shows the error table's text.
    /// </summary>
    [Fact]
    public void TalentCreate_SendsTheRequest_AndTheReplyAddsTheTalentToItsPage()
    {
        Connect();
        UIMain ui = MainScene();
        C_PlayerInfo player = NewPlayer();
        C_TalentSystem talents = new C_TalentSystem { tabID = 1, isEnabled = true };
        talents.talentSkillList.Add(new C_TalentSkill { ID = 1, level = 1 });
        talents.talentSkillList.Add(new C_TalentSkill { ID = 2, level = 1 });
        player.talentSystemList.Add(new C_TalentSystem { tabID = 2, isEnabled = false });
        player.talentSystemList.Add(talents);
        CreateNewTalentProp prop = ui.theCreateNewTalentProp;

        ui.FadeToUIState(UIState.TalentState);
        Assert.Equal("2/32", prop.recentTalentNumberLabel.text);
        Assert.Equal("30", prop.talentCostLabel.text);

        prop.OnCreateNewTalentBtnClicked();
        NextRequest(ClientMsgDefine.CLIENT_MSG_TALENT_CREATE);

        Feed(ServerMsgDefine.SERVER_MSG_TALENT_CREATE, new TalentCreateResponseProto { result = 0, id = 7, talent = 12, tabId = 1 });
        Assert.Equal(3, talents.talentSkillList.Count);
        Assert.Equal(1, talents.talentSkillList.Find(t => t.ID == 7).level);
        Assert.Equal(12, talents.remainTalent);
        Assert.Equal("3/32", prop.recentTalentNumberLabel.text);
        Assert.Equal(prop.CalculateNextNewTalentCost(talents.talentSkillList).ToString(), prop.talentCostLabel.text);

        Feed(ServerMsgDefine.SERVER_MSG_TALENT_CREATE, new TalentCreateResponseProto { result = 3, id = 8, tabId = 1 });
        Assert.Equal(3, talents.talentSkillList.Count);
        Assert.Equal(ErrorCodeConfigManager.GetErrorCode(3), ui.thePopUpPanel.contentLabel.text);
    }

    // ------------------------------------------------------------------ fix-soul

    /// <summary>
    /// Fix-soul: the screen shows the soul fragments against the next point's cost, the points lit
    /// on the six-point path and the next one; lighting sends SendFixSoul, and the reply moves the
    /// player's soul on (point, ID, fragments left), lights the next point and greys the button when
    /// the fragments no longer pay. With too few fragments the button asks to go to the stages.
    /// </summary>
    [Fact]
    public void FixSoul_LightsTheNextPoint_AndTheReplyMovesThePathOn()
    {
        Connect();
        UIMain ui = MainScene();
        C_PlayerInfo player = NewPlayer();
        player.fixSoulInfo = new C_FixSoulInfo { soulLevel = 1, soulPoint = 1, soulID = 2 };
        player.soulPt = 3;
        FixSoulPanel panel = ui.theFixSoulPanel;

        ui.FadeToUIState(UIState.FixSoulState);
        FixSoulPointTips[] points = panel.theFixSoulLightPathStatus.talentArray;
        Assert.Equal("3/2", panel.consumeLightPathLabel.text);
        Assert.True(panel.lightPatnBtnGo.activeSelf);
        Assert.True(points[0].activatedTalentMark.activeSelf);
        Assert.True(points[1].frontierTalentMark.activeSelf);
        Assert.True(points[2].lockedTalentMark.activeSelf);
        Assert.Equal("LightBar", panel.theFixSoulLightPathStatus.lightPathIcon[0].spriteName);
        Assert.Equal("DarkBar", panel.theFixSoulLightPathStatus.lightPathIcon[1].spriteName);

        panel.OnLightSoulClick();
        NextRequest(ClientMsgDefine.CLIENT_MSG_FIX_SOUL);

        Feed(ServerMsgDefine.SERVER_MSG_FIX_SOUL, new FixSoulResponseProto { result = 0, soulLevel = 1, soulPoint = 2, soul = 1, id = 3 });
        Assert.Equal(2, player.fixSoulInfo.soulPoint);
        Assert.Equal(3, player.fixSoulInfo.soulID);
        Assert.Equal(1, player.soulPt);
        Assert.True(points[1].activatedTalentMark.activeSelf);
        Assert.True(points[1].BoomLightFx.gameObject.activeSelf);
        Assert.True(points[2].frontierTalentMark.activeSelf);
        Assert.Equal("LightBar", panel.theFixSoulLightPathStatus.lightPathIcon[1].spriteName);
        Assert.Equal("1/3", panel.consumeLightPathLabel.text);
        Assert.False(panel.lightPatnBtnGo.activeSelf);

        panel.OnLightSoulClick();
        Assert.True(ui.thePopUpPanel.gameObject.activeSelf);
    }

    [Fact]
    public void FixSoul_TheTableLastPointShowsItsAttributeAndTheRewardsReached()
    {
        Connect();
        UIMain ui = MainScene();
        C_PlayerInfo player = NewPlayer();
        player.fixSoulInfo = new C_FixSoulInfo { soulLevel = 2, soulPoint = 5, soulID = 12 };
        FixSoulPanel panel = ui.theFixSoulPanel;

        ui.FadeToUIState(UIState.FixSoulState);
        Assert.Equal("[ffd995]" + FixSoulConfigManager.TransFixSoulType(12) + "+[-]5%", panel.lightSoulAtrributeLabel.text);
        Assert.Contains("Lv12", panel.specialRewardDescriptionLabel.text);
    }

    // ------------------------------------------------------------------ smelting

    /// <summary>
    /// Smelting (the menu's forge button): auto-pick takes up to six items of the type asked, lowest
    /// rarity first, and leaves out shards of gear that is worn or not owned; a type with nothing to
    /// take tells the player so. The smelt sends SendBlackSmithMelt with the picked items; the reply
    /// clears the slots and pops the reward popup with what was got.
    /// </summary>
    [Fact]
    public void Smelt_AutoPicksSixOfAType_LowestRarityFirst_AndTheReplyPopsTheReward()
    {
        Connect();
        UIMain ui = MainScene();
        try
        {
            C_PlayerInfo player = NewPlayer();
            AddWeapon(player, 1001, 1);
            AddWeapon(player, 1002, 1);
            player.Weapons.EquippedIDs.Add(1001);
            player.PrepareEquipmentInfo();
            SetItem(player, 1001, 5);
            SetItem(player, 1002, 7);
            SetItem(player, 1003, 9);
            foreach (int id in new[] { 50003, 50002, 50001, 50005, 50004, 50007, 50006, 50012 })
                SetItem(player, id, 2);
            SmeltDetail detail = ui.theSmeltPanel.smeltRoot;

            UICamera.Click(GameObject.Find("UIMain/NavBar/Skill2"));
            Assert.True(detail.gameObject.activeInHierarchy);
            SmeltItemInfo[] slots = detail.theSmeltItemDetail.theSmeltItemInfo;
            Assert.True(slots[0].smeltPlusIconObj.activeSelf);

            // Items (type 4): eight, six taken, the rarest (50003) left out.
            detail.AddRune();
            List<int> picked = CheckedItemRecord.checkedItemList.ConvertAll(i => i.ItemID);
            Assert.Equal(6, picked.Count);
            Assert.DoesNotContain(50003, picked);
            Assert.Equal(new[] { 50001, 50004, 50006, 50012 }, picked.GetRange(0, 4).ToArray());
            Assert.Equal(ItemConfigManager.GetItemConfig(50001).icon, slots[0].smeltItemIcon.spriteName);
            Assert.Equal("2", slots[0].smeltItemCountLabel.text);
            Assert.False(slots[5].smeltPlusIconObj.activeSelf);

            // Gear shards: the worn sword's and the unowned armour's are kept back.
            detail.AddEquipmentClip();
            Assert.Equal(new[] { 1002 }, CheckedItemRecord.checkedItemList.ConvertAll(i => i.ItemID).ToArray());
            Assert.Equal("7", slots[0].smeltItemCountLabel.text);
            Assert.True(slots[0].clipIconObj.activeSelf);
            Assert.True(slots[1].smeltPlusIconObj.activeSelf);

            // No retinue shards: a notice.
            detail.AddRetinueClip();
            Assert.True(ui.thePopUpPanel.gameObject.activeSelf);
            ui.thePopUpPanel.OnSingleBtnClicked();
            Engine.RunFrames(30);

            detail.AddEquipmentClip();
            // More shards arrive after the pick: the picked 7 are sent and the stack keeps its 9.
            Feed(ServerMsgDefine.SERVER_MSG_ITEM_NUM_CHANGE, new VariableValueProto { id = 1002, value = 9 });
            detail.BeginSmelt();
            MeltRequestProto sent = NextRequest(ClientMsgDefine.CLIENT_MSG_MELT).Read<MeltRequestProto>();
            Assert.Single(sent.items);
            Assert.Equal(1002, sent.items[0].id);
            Assert.Equal(7, sent.items[0].num);
            Assert.Equal(1, sent.items[0].type);
            Assert.Equal(9, player.Items.Items.Find(i => i.ItemID == 1002).Num);

            MeltResponseProto reply = new MeltResponseProto { result = 0 };
            reply.items.Add(new ItemProto { id = 50001, num = 3, type = 4 });
            Feed(ServerMsgDefine.SERVER_MSG_MELT, reply);
            Assert.Empty(CheckedItemRecord.checkedItemList);
            Assert.True(slots[0].smeltPlusIconObj.activeSelf);
            Assert.True(ui.theGetItemPanel.gameObject.activeSelf);
            Assert.Single(ui.theGetItemPanel.theItemPropRoot.customPropList);
        }
        finally
        {
            CheckedItemRecord.checkedItemList.Clear();
        }
    }

    /// <summary>
    /// Rebirth (the reborn state: the smelt screen's reborn view): the view shows the gold, energy and
    /// rune mana the player holds; the rebirth reply shows what it gave back and pops the items got. A
    /// refused reply shows the error table's text and no reward.
    /// </summary>
    [Fact]
    public void Rebirth_TheReplyShowsWhatItGaveBack_OrTheError()
    {
        Connect();
        UIMain ui = MainScene();
        C_PlayerInfo player = NewPlayer();
        player.Gold = 500;
        player.Energy = 40;
        player.runeMana = 7;
        RebornSmeltDetail reborn = ui.theSmeltPanel.theRebornSmeltDetail;

        ui.FadeToRebornPanel();
        Assert.True(reborn.gameObject.activeInHierarchy);
        Assert.False(ui.theSmeltPanel.smeltRoot.gameObject.activeSelf);
        Assert.Equal(HelperTools.TranslateDoubleToGString(500), reborn.goldLabel.text);
        Assert.False(reborn.rebornRewardRoot.activeSelf);

        Feed(ServerMsgDefine.SERVER_MSG_REBIRTH, new RebirthResponseProto { result = 3 });
        Assert.Equal(ErrorCodeConfigManager.GetErrorCode(3), ui.thePopUpPanel.contentLabel.text);
        Assert.False(reborn.rebornRewardRoot.activeSelf);

        RebirthResponseProto reply = new RebirthResponseProto { result = 0, gold = 120, energy = 6, rulemana = 9 };
        reply.newItems.Add(new ItemProto { id = 50001, num = 2, type = 4 });
        Feed(ServerMsgDefine.SERVER_MSG_REBIRTH, reply);
        Assert.True(reborn.rebornRewardRoot.activeSelf);
        Assert.Equal(HelperTools.TranslateDoubleToGString(120), reborn.rewardGoldLabel.text);
        Assert.Equal(HelperTools.TranslateDoubleToGString(6), reborn.rewardEnergyLabel.text);
        Assert.Equal(HelperTools.TranslateDoubleToGString(9), reborn.rewardRuneManaLabel.text);
        Assert.True(ui.theGetItemPanel.gameObject.activeSelf);
        Assert.Single(ui.theGetItemPanel.theItemPropRoot.customPropList);
    }

    /// <summary>
    /// Deities: the retinue screen's deity button (rank 22 on) opens the popup with the retinue's
    /// aptitudes; the set reply writes its slot into the retinue and the popup adds the slot's HP to
    /// the aptitude shown; the refresh-confirm reply does the same for its slot's attack.
    /// </summary>
    [Fact]
    public void Deity_SetAndRefreshConfirmReplies_ReachTheRetinueAndThePopUp()
    {
        Connect();
        UIMain ui = MainScene();
        try
        {
            C_PlayerInfo player = NewPlayer();
            C_Retinue knight = AddRetinue(player, 301, 10);
            knight.godHoodsInfo.godHoodInfoList.Add(new C_GodHoodInfo { index = 1 });
            knight.godHoodsInfo.godHoodInfoList.Add(new C_GodHoodInfo { index = 2 });
            GameData.Instance.functionUnlock.AddNewFunctionUnlocked(54);
            RetinueDetailDeityPopUp popUp = ui.theRetinueDetailPanel.theDeityPopUp;

            ui.FadeToRetinueDetailPanelNoTop(knight);
            ui.theRetinueDetailPanel.OnDeityBtnClicked();
            Assert.True(ui.theSelfDisappearPopUpPanel.gameObject.activeSelf);
            knight.rank = 22;
            ui.theRetinueDetailPanel.OnDeityBtnClicked();
            Assert.True(popUp.gameObject.activeSelf);
            string hp = popUp.HPApptitudeLabel.text;
            string dps = popUp.DPSApptitudeLabel.text;

            Feed(ServerMsgDefine.SERVER_MSG_GODHOOD_SET, new GodhoodSetResponseProto { result = 0, godhood = new GodhoodProto { index = 1, hp = 5, set = true, enabled = true } });
            Assert.Equal(5, knight.godHoodsInfo.godHoodInfoList[0].HP);
            Assert.Equal(hp + "[00FF00]+5", popUp.HPApptitudeLabel.text);

            Feed(ServerMsgDefine.SERVER_MSG_GODHOOD_REFRESH_CONFIRM, new GodhoodRefreshConfirmResponseProto { result = 0, godhood = new GodhoodProto { index = 2, attack = 3, enabled = true } });
            Assert.Equal(3, knight.godHoodsInfo.godHoodInfoList[1].ATK);
            Assert.Equal(dps + "[00FF00]+3", popUp.DPSApptitudeLabel.text);
        }
        finally
        {
            GameData.Instance.functionUnlock.functionUnlockItemList.Find(u => u.functionID == 54).isUnlocked = false;
        }
    }

    /// <summary>
    /// A formation change: on the retinue screen with the formation on top (the bar's retinue
    /// button), the in-battle reply moves the retinue to its slot and the one it changed places with
    /// to the slot it left; the player's retinues know their slots and the top row shows them.
    /// </summary>
    [Fact]
    public void RetinueInBattle_TheReplyMovesTheRetinues_AndTheFormationRowShowsThem()
    {
        Connect();
        UIMain ui = MainScene();
        C_PlayerInfo player = NewPlayer();
        C_Retinue knight = AddRetinue(player, 301, 10);
        C_Retinue archer = AddRetinue(player, 307, 10);
        player.retinueFormationList[0].retinueID = 301;
        player.retinueFormationList[1].retinueID = 307;
        player.RefreshRetinueAttendBattleState();
        EntourageSingleDetail[] row = ui.theRetinueDetailPanel.theTopEntourageList.retinueDetailArray;

        UICamera.Click(GameObject.Find("UIMain/NavBar/Nav3"));
        Assert.True(ui.theRetinueDetailPanel.gameObject.activeSelf);
        Assert.Equal(RetinueConfigManger.GetRetinueConfig(301).portrait, row[0].retinueIcon.spriteName);

        Feed(ServerMsgDefine.SERVER_MSG_RETINUE_INBATTLE, new RetinueInBattleResponseProto { result = 0, formation = 1, id = 301, secondFormation = 0, secondId = 307 });
        Assert.Equal(307, player.retinueFormationList[0].retinueID);
        Assert.Equal(301, player.retinueFormationList[1].retinueID);
        Assert.Equal(1, knight.relatedFormationID);
        Assert.Equal(0, archer.relatedFormationID);
        Assert.Equal(RetinueConfigManger.GetRetinueConfig(307).portrait, row[0].retinueIcon.spriteName);
        Assert.Equal(RetinueConfigManger.GetRetinueConfig(301).portrait, row[1].retinueIcon.spriteName);
    }
}
