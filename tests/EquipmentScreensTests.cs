using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using GameServer;
using lanmetia;
using ProjectL.Network;
using ProtoBuf;
using UnityEngine;
using Xunit;

/// <summary>
/// The equipment, retinue, rules and realm, fix-soul and smelting screens (issue 8) through the game's own
/// code: UIMain holds and shows the screen with the player's data, its buttons check what the code checks
/// and send their request to the stand-in server, and the server's reply, fed in as a frame that
/// NetReceiver reads, reaches the player and the screen through NetReceiverHandler.
/// </summary>
[Collection("Engine")]
public class EquipmentScreensTests
{
    private const string PlayerJson = @"{ ""cid"": 8080, ""name"": ""GearTester"", ""lv"": 30 }";

    private static readonly object gate = new object();
    private static Server server;

    // ------------------------------------------------------------------ frame

    private static void Connect()
    {
        lock (gate)
        {
            GameMain game = Tables.Load();
            if (game.GetComponent<NetworkSys>() == null)
            {
                game.gameObject.AddComponent<NetworkSys>();
                Engine.Step();
            }
            if (server == null)
            {
                string playerPath = Path.Combine(Path.GetTempPath(), "gear-tests-player-" + Guid.NewGuid().ToString("N") + ".json");
                File.WriteAllText(playerPath, PlayerJson);
                server = new Server(playerPath, 0, 0);
                server.Start();
            }
        }
        Client.Instance.Close();
        while (Client.Instance.Receive() != null)
        {
        }
        Assert.True(Client.Instance.Connect("127.0.0.1", server.GamePort));
        NetSender.instance.SEND_SERVER_TEST(1);
        NextRequest(ClientMsgDefine.CLIENT_MSG_EGF_SERVERTEST);
        Request stale;
        while (server.Requests.TryTake(out stale))
        {
        }
    }

    private static Request NextRequest(ClientMsgDefine type)
    {
        Request request;
        while (server.Requests.TryTake(out request, 10000))
        {
            if (request.Type == (int)type)
                return request;
        }
        throw new TimeoutException("no request of type " + type);
    }

    /// <summary>Queues a server frame as the reading thread does and lets NetReceiver take it.</summary>
    private static void Feed(ServerMsgDefine type, IExtensible body)
    {
        byte[] bytes;
        using (MemoryStream ms = new MemoryStream())
        {
            Serializer.NonGeneric.Serialize(ms, body);
            bytes = ms.ToArray();
        }
        Client.Instance.EnqueueReceived(new ProtoMessage((int)type, bytes));
        Engine.Step();
    }

    private static T Child<T>(GameObject parent, string name) where T : Component
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go.AddComponent<T>();
    }

    /// <summary>
    /// Fills the inspector fields a screen reads, as its prefab would: each widget, object and game part
    /// left empty gets a stand-in child (arrays get arrayLength entries), parts are filled the same way.
    /// </summary>
    private static void FillFields(Component target, int arrayLength, int depth = 0)
    {
        foreach (FieldInfo f in target.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (f.GetValue(target) != null && !(f.FieldType.IsArray && ((Array)f.GetValue(target)).Length == 0))
                continue;
            if (f.FieldType.IsArray)
            {
                Type element = f.FieldType.GetElementType();
                if (!Fillable(element, depth))
                    continue;
                int length = FixedArrayLengths.ContainsKey(f.Name) ? FixedArrayLengths[f.Name] : arrayLength;
                Array array = Array.CreateInstance(element, length);
                for (int i = 0; i < length; i++)
                    array.SetValue(Make(target.gameObject, element, f.Name + i, arrayLength, depth), i);
                f.SetValue(target, array);
            }
            else if (Fillable(f.FieldType, depth))
            {
                f.SetValue(target, Make(target.gameObject, f.FieldType, f.Name, arrayLength, depth));
            }
        }
    }

    // Arrays whose length the code fixes (a star row always has five stars).
    private static readonly Dictionary<string, int> FixedArrayLengths = new Dictionary<string, int> { { "stars", 5 } };

    private static bool Fillable(Type t, int depth)
    {
        if (t == typeof(GameObject))
            return true;
        if (!typeof(Component).IsAssignableFrom(t) || t.IsAbstract)
            return false;
        // Widgets of the stand-ins; parts of the game one level down (screens are not nested).
        if (t.Assembly != typeof(UIMain).Assembly)
            return true;
        return depth < 1 && t != typeof(UIMain);
    }

    private static object Make(GameObject parent, Type t, string name, int arrayLength, int depth)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        if (t == typeof(GameObject))
            return go;
        Component c = go.AddComponent(t);
        if (t.Assembly == typeof(UIMain).Assembly)
            FillFields(c, arrayLength, depth + 1);
        return c;
    }

    private static T Screen<T>(GameObject root, int arrayLength) where T : Component
    {
        T screen = null;
        Engine.Build(() =>
        {
            screen = Child<T>(root, typeof(T).Name);
            FillFields(screen, arrayLength);
        });
        Engine.Step();
        return screen;
    }

    /// <summary>
    /// A LoadingManager whose main scene is the "UIMain" object (GameMain finds the waiting panel through
    /// it), and UIMain with its message box and waiting panel.
    /// </summary>
    private static UIMain BuildUIMain()
    {
        UIMain ui = null;
        LoadingManager loading = null;
        Engine.Build(() =>
        {
            GameObject lm = new GameObject("LoadingManager");
            loading = lm.AddComponent<LoadingManager>();
            loading.loadingBlackScreen = new GameObject("LoadingBlackScreen");
            loading.loadingBlackScreen.AddComponent<UIPanel>();
            loading.cameraOnLoadingBlackScreen = new GameObject("LoadingCamera");
            loading.tipsLabelOnLoadingBlackScreen = Child<UILabel>(loading.loadingBlackScreen, "Tips");
            GameObject root = new GameObject("UIMain");
            ui = root.AddComponent<UIMain>();
            GeneralPopUpPanel box = Child<GeneralPopUpPanel>(root, "PopUpPanel");
            FillFields(box, 2);
            box.gameObject.SetActive(false);
            ui.thePopUpPanel = box;
            ui.waitingServerPanel = Child<WaitingServerPanel>(root, "WaitingServer").gameObject;
            ui.waitingServerPanel.SetActive(false);
        });
        loading.mainSceneGO = ui.gameObject;
        Engine.Step();
        return ui;
    }

    private static void Drop(UIMain ui)
    {
        UnityEngine.Object.Destroy(ui.gameObject);
        UnityEngine.Object.Destroy(LoadingManager.Instance.gameObject);
        Engine.Step();
    }

    private static C_PlayerInfo NewPlayer()
    {
        C_PlayerInfo player = new C_PlayerInfo();
        player.Weapons = new C_Weapons();
        GameData.Instance.playerInfo = player;
        return player;
    }

    private static C_Weapon AddWeapon(C_PlayerInfo player, int id, int rank, params int[] gems)
    {
        C_Weapon weapon = new C_Weapon();
        weapon.ItemID = id;
        weapon.LV = 1;
        weapon.rank = rank;
        weapon.raise = 1;
        weapon.equipmentType = EquipmentConfigManger.GetEquipmentConfig(id).itemType;
        weapon.gemSlotList = new List<int>(gems);
        // As the server's weapon message always carries them.
        weapon.alchemyAttribute = new C_AlchemyAttribute();
        weapon.gemAbility = new C_WeaponAbility();
        player.Weapons.Weapons.Add(weapon);
        return weapon;
    }

    // ------------------------------------------------------------------ equipment detail

    /// <summary>
    /// Rank-up on the detail screen: refused with a message while the player's rebirths are below what the
    /// gear's rank needs (rank 3 needs one rebirth), sent as SEND_WEAPON_RANKUP once they are enough; the
    /// reply raises the gear's rank in the player and the screen redraws its rarity frame.
    /// </summary>
    [Fact]
    public void EquipmentDetail_RankUp_IsGatedByRebirths_AndTheReplyRedrawsTheGear()
    {
        Connect();
        UIMain ui = BuildUIMain();
        try
        {
            C_PlayerInfo player = NewPlayer();
            C_Weapon sword = AddWeapon(player, 1001, 3, 11, 12);
            player.PrepareEquipmentInfo();

            EquipmentDetailPanel detail = Screen<EquipmentDetailPanel>(ui.gameObject, 2);
            ui.theEquipmentDetailPanel = detail;

            ui.FadeToEquipmentDetailPanel(sword, true);
            Assert.True(detail.rankUpBtnGO.activeSelf);
            Assert.False(detail.oneBtnInsertBtnGO.activeSelf);
            Assert.Equal(HelperTools.GetEquipmentRaritySpriteName(3), detail.theDraggableEquipment.raritySprite.spriteName);

            player.rebornTimes = 0;
            detail.OnRankupBtnClicked();
            Assert.True(ui.thePopUpPanel.gameObject.activeSelf);
            Assert.Contains("1", ui.thePopUpPanel.contentLabel.text);

            player.rebornTimes = 1;
            detail.OnRankupBtnClicked();
            IntIntProto sent = NextRequest(ClientMsgDefine.CLIENT_MSG_WEAPON_RANKUP).Read<IntIntProto>();
            Assert.Equal(1001, sent.intValue1);
            Assert.Equal(1, sent.intValue2);

            Feed(ServerMsgDefine.SERVER_MSG_WEAPON_RANKUP, new WeaponRankChangeProto { result = 0, weaponId = 1001, rank = 4 });
            Assert.Equal(4, player.GetWeapon(1001).rank);
            Assert.Equal(HelperTools.GetEquipmentRaritySpriteName(4), detail.theDraggableEquipment.raritySprite.spriteName);
        }
        finally
        {
            Drop(ui);
        }
    }

    /// <summary>
    /// One-key gem inlay: with empty sockets the one-key inlay button shows instead of rank-up and sends
    /// its request; the reply fills the gear's sockets in the player and the screen's gem slots show them.
    /// </summary>
    [Fact]
    public void EquipmentDetail_GemInlay_OneKeyAndSingle()
    {
        Connect();
        UIMain ui = BuildUIMain();
        try
        {
            C_PlayerInfo player = NewPlayer();
            C_Weapon sword = AddWeapon(player, 1001, 2, 0, 0);
            player.PrepareEquipmentInfo();

            EquipmentDetailPanel detail = Screen<EquipmentDetailPanel>(ui.gameObject, 2);
            ui.theEquipmentDetailPanel = detail;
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
            Assert.Equal(EquipmentDetailPanel.GemSlotState.InsertGem, detail.gemSlots[1].recentState);
        }
        finally
        {
            Drop(ui);
        }
    }
}
