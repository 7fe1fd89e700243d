/*
 * Drains the queue of server messages held by Client.Instance and routes each one by its integer
 * Type. Each pass of the loop takes one ProtoMessage and picks the payload proto type for that
 * Type. It decodes the payload with Client.Instance.DeserializeMsg, usually converts it into a
 * client-side object through a ClientClass.S2C_Build method, and passes the result to
 * NetReceiverHandler.instance. After the switch, Handle_SERVER_MSG runs with the same Type for
 * every message, whether or not a case matched, so type-keyed listeners run after the specific
 * handler. A few cases instead act directly on GameTimeManager, NetSender, GameMain, BattleManager
 * or GameData.
 */
using System;
using UnityEngine;
using ProjectL;
using ProjectL.Network;
using lanmetia;
using ProtoBuf;
using System.IO;
using System.Collections.Generic;

public partial class NetReceiver
{
    /// <summary>
    /// Takes no arguments and returns nothing; all input comes from Client.Instance.Receive and all
    /// output goes to singleton handlers. Messages are handled one at a time in the order Receive
    /// returns them. With three messages queued, the body runs the switch and Handle_SERVER_MSG
    /// three times, then the fourth Receive returns null and the method returns. Handlers run
    /// synchronously inside this call, so a reply to a request sent by a handler can only be
    /// dispatched on a later pass of this loop or on a later call.
    /// </summary>
    private void DisposeProtoMsg()
    {
        // Unbounded loop whose only normal exit is the null check below, so one call keeps
        // dispatching until Receive has nothing more to give.
        for (; ; )
        {
            // Exactly one message is taken per pass. The same object is read by the switch and
            // again by the Handle_SERVER_MSG call at the bottom of the pass.
            ProtoMessage protoMessage = Client.Instance.Receive();
            // A null result means nothing is waiting. Breaking here leaves the method, so
            // Handle_SERVER_MSG is never called for the empty result.
            if (protoMessage == null)
                break;
            // Type is an int, so each known case casts a ServerMsgDefine member to int, and the
            // two negative cases are plain int literals. A Type with no matching case decodes
            // nothing and goes straight to Handle_SERVER_MSG. Case bodies that declare locals sit
            // in their own braces because all switch sections share one scope in C#, and the name
            // packet is declared again in most cases.
            switch (protoMessage.Type)
            {

                // Uses a two-stage decode. The outer EnterGameRetProto carries the character
                // payload as a raw byte array in its data field.
                case (int)ServerMsgDefine.SERVER_MSG_EGF_ENTERGAMERET:
                    {
                        Debug.Log("S2C_ENTERGAMERET");
                        EnterGameRetProto enterGamePacket = Client.Instance.DeserializeMsg<EnterGameRetProto>(protoMessage);
                        // The nested bytes are not a ProtoMessage, so protobuf-net's Serializer
                        // reads them straight from a MemoryStream over the array. The false
                        // argument makes that stream read-only; DeserializeMsg is not used for
                        // this inner step.
                        var enterGameCharProto = ProtoBuf.Serializer.Deserialize<EnterGameCharProto>(new System.IO.MemoryStream(enterGamePacket.data, false));
                        // Only the inner character proto reaches the handler, after
                        // S2C_Build_EnterGameChar has converted it. No other field of the outer
                        // packet is passed on.
                        NetReceiverHandler.instance.Handle_ENTER_GAMERET(ClientClass.S2C_Build_EnterGameChar(enterGameCharProto));
                    }
                    break;
                // The error code is the only int in IntValueProto. It is logged first and then
                // handed unchanged to Handle_LOGIN_ERROR.
                case (int)ServerMsgDefine.SERVER_MSG_EGF_LOGINERROR:
                    {
                        IntValueProto protoPacket = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        Debug.Log("S2C_LOGINERROR " + protoPacket.value);
                        NetReceiverHandler.instance.Handle_LOGIN_ERROR(protoPacket.value);
                    }
                    break;
                // No payload is read for this type; the handler is called without arguments, so
                // only the arrival of the message carries meaning.
                case (int)ServerMsgDefine.SERVER_MSG_EGF_CREATECHARERROR:
                    {
                        Debug.Log("S2C_CREATECHARERROR");
                        NetReceiverHandler.instance.Handle_CREATE_CHAR_ERROR();
                    }
                    break;
                // Like the create-character error above, nothing is decoded; Handle_NO_CHAR_RET
                // takes no arguments.
                case (int)ServerMsgDefine.SERVER_MSG_EGF_NOCHARRET:
                    {
                        Debug.Log("S2C_NOCHARRET");
                        NetReceiverHandler.instance.Handle_NO_CHAR_RET();

                    }
                    break;
                // This case only logs. It decodes no payload and calls no specific handler, so the
                // common Handle_SERVER_MSG call after the switch is the only reaction.
                case (int)ServerMsgDefine.SERVER_MSG_EGF_NOTIFICATION:
                    {
                        Debug.Log("S2C_NOTIFICATION");
                    }
                    break;
                // LoginUserInfoProto goes through S2C_Build_LogInUserInfo, so Handle_SESSION
                // receives the client-side login info object, not the wire object.
                case (int)ServerMsgDefine.SERVER_MSG_EGF_SESSION:
                    {
                        Debug.Log("S2C_SESSION");
                        LoginUserInfoProto loginUserInfoProto = Client.Instance.DeserializeMsg<LoginUserInfoProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SESSION(ClientClass.S2C_Build_LogInUserInfo(loginUserInfoProto));
                    }
                    break;
                // The int value is passed unchanged to Handle_Disconnect. This path is separate
                // from the payload-less -1 case further down, which calls a different handler.
                case (int)ServerMsgDefine.SERVER_MSG_EGF_DISCONNECT:
                    {
                        IntValueProto protoPacket = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        Debug.Log("S2C_DISCONNECT reason = " + protoPacket.value.ToString());
                        NetReceiverHandler.instance.Handle_Disconnect(protoPacket.value);
                    }
                    break;
                // Server time arrives as a long. GameTimeManager is updated first and then a
                // heartbeat is sent straight back, so each time message from the server is
                // answered with exactly one heartbeat from this client.
                case (int)ServerMsgDefine.SERVER_MSG_EGF_REALTIME:
                    {
                        Debug.Log("S2C_REALTIME");
                        LongValueProto longValueProto = Client.Instance.DeserializeMsg<LongValueProto>(protoMessage);
                        GameTimeManager.instance.UpdateS2C_RealTime(longValueProto.value);
                        NetSender.instance.SEND_HEARTBEAT();
                    }
                    break;
                // The single int in the payload is forwarded as is to Handle_INVALID_OPERATION.
                case (int)ServerMsgDefine.SERVER_MSG_EGF_INVALID_OPERATION:
                    {
                        Debug.Log("S2C_INVALID_OPERATION");
                        IntValueProto intValueProto = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_INVALID_OPERATION(intValueProto.value);
                    }
                    break;
                // These two alert cases declare no locals, so they need no braces. Each calls its
                // handler with no data.
                case (int)ServerMsgDefine.SERVER_MSG_ALERT_REWARD_HALF:
                    Debug.Log("S2C_AA_ALERT_REWARD_HALF");
                    NetReceiverHandler.instance.Handle_AA_ALERT_REWARD_HALF();
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ALERT_REWARD_NONE:
                    Debug.Log("S2C_AA_ALERT_REWARD_NONE");
                    NetReceiverHandler.instance.Handle_AA_ALERT_REWARD_NONE();
                    break;

                // The config arrives as a single string and is handed over unparsed; any structure
                // inside it is read by Handle_LOGIN_NEW_CONFIG.
                case (int)ServerMsgDefine.SERVER_MSG_LOGIN_NEW_CONFIG:
                    {
                        Debug.Log("S2C_LOGIN_NEW_CONFIG");
                        StringValueProto packet = Client.Instance.DeserializeMsg<StringValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_LOGIN_NEW_CONFIG(packet.value);
                    }
                    break;
                // RelationProto is converted by S2C_Build_Relation and the built object is passed
                // to Handle_LOGIN_RELATION.
                case (int)ServerMsgDefine.SERVER_MSG_LOGIN_RELATION:
                    {
                        Debug.Log("S2C_LOGIN_RELATION ProtoMsg REMOVED");
                        RelationProto packet = Client.Instance.DeserializeMsg<RelationProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_LOGIN_RELATION(ClientClass.S2C_Build_Relation(packet));
                    }
                    break;
                // Uses the same MailNumProto and S2C_Build_MailNum as SERVER_MSG_MAIL_NUM_CHANGE
                // further down, but routes the result to the login handler, so the two paths can
                // treat the same counts differently.
                case (int)ServerMsgDefine.SERVER_MSG_LOGIN_MAILNUM:
                    {
                        Debug.Log("S2C_LOGIN_MAILNUM");
                        MailNumProto packet = Client.Instance.DeserializeMsg<MailNumProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_LOGIN_MAILNUM(ClientClass.S2C_Build_MailNum(packet));
                    }
                    break;
                // Only the rewardNum field of InvitationNumProto reaches the handler; nothing else
                // in that proto is passed on.
                case (int)ServerMsgDefine.SERVER_MSG_LOGIN_INVITATIONNUM:
                    {
                        Debug.Log("S2C_LOGIN_INVITATIONNUM");
                        InvitationNumProto packet = Client.Instance.DeserializeMsg<InvitationNumProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_LOGIN_INVITATIONNUM(packet.rewardNum);
                    }
                    break;
                // The notice text is the value of a StringValueProto and is forwarded without any
                // conversion.
                case (int)ServerMsgDefine.SERVER_MSG_LOGIN_NOTICE:
                    {
                        Debug.Log("S2C_LOGIN_NOTICE");
                        StringValueProto packet = Client.Instance.DeserializeMsg<StringValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_LOGIN_NOTICE(packet.value);
                    }
                    break;
                // EventBriefInfoProto and S2C_Build_EventBriefInfo are shared with the event rank
                // brief and event status change cases later on; only the handler differs.
                case (int)ServerMsgDefine.SERVER_MSG_LOGIN_EVENT:
                    {
                        Debug.Log("S2C_LOGIN_EVENT");
                        EventBriefInfoProto packet = Client.Instance.DeserializeMsg<EventBriefInfoProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_LOGIN_EVENT(ClientClass.S2C_Build_EventBriefInfo(packet));
                    }
                    break;
                // Decoded exactly like SERVER_MSG_BROADCAST, with WorldBroadcastProto and
                // S2C_Build_WorldBroadcast, but sent to the login-time handler.
                case (int)ServerMsgDefine.SERVER_MSG_LOGIN_BROADCAST:
                    {
                        Debug.Log("S2C_LOGIN_BROADCAST");
                        WorldBroadcastProto packet = Client.Instance.DeserializeMsg<WorldBroadcastProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_LOGIN_BROADCAST(ClientClass.S2C_Build_WorldBroadcast(packet));
                    }
                    break;
                // Decoded the same way as SERVER_MSG_GET_BOSS_LIST_RESPONSE, with
                // BossListDetailProto and S2C_Build_BossListDetail, but routed to
                // Handle_LOGIN_BOSS.
                case (int)ServerMsgDefine.SERVER_MSG_LOGIN_BOSS:
                    {
                        Debug.Log("S2C_LOGIN_BOSS");
                        BossListDetailProto packet = Client.Instance.DeserializeMsg<BossListDetailProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_LOGIN_BOSS(ClientClass.S2C_Build_BossListDetail(packet));
                    }
                    break;
                // PvPBriefProto and S2C_Build_PvPBrief are reused by SERVER_MSG_PVP_INFO; this
                // case feeds the login handler instead.
                case (int)ServerMsgDefine.SERVER_MSG_LOGIN_PVP:
                    {
                        Debug.Log("S2C_LOGIN_PVP");
                        PvPBriefProto packet = Client.Instance.DeserializeMsg<PvPBriefProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_LOGIN_PVP(ClientClass.S2C_Build_PvPBrief(packet));
                    }
                    break;
                // EnterGameCharExtraProto is decoded and built on its own, separately from the
                // character proto unpacked in the ENTERGAMERET case.
                case (int)ServerMsgDefine.SERVER_MSG_LOGIN_EXTRA:
                    {
                        Debug.Log("S2C_LOGIN_EXTRA");
                        EnterGameCharExtraProto packet = Client.Instance.DeserializeMsg<EnterGameCharExtraProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_LOGIN_EXTRA(ClientClass.S2C_Build_EnterGameCharExtra(packet));
                    }
                    break;
                // The log label differs from the enum member name; the int value itself is
                // forwarded unchanged to Handle_SERVER_TEST.
                case (int)ServerMsgDefine.SERVER_MSG_EGF_SERVERTEST:
                    {
                        Debug.Log("S2C_SERVER_TEST");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SERVER_TEST(packet.value);
                    }
                    break;
                //---------??---角色相关----------------------------------------------------------------------  
                case -1:
                    // This literal case reads no payload and calls Handle_SERVER_DISCONNECTED with
                    // no arguments, unlike SERVER_MSG_EGF_DISCONNECT, which carries an int.
                    Debug.Log("SERVER_DISCONNECTED");
                    NetReceiverHandler.instance.Handle_SERVER_DISCONNECTED();
                    break;
                // Reads no payload and bypasses NetReceiverHandler entirely, calling
                // GameMain.instance.StartRelogin directly. Handle_SERVER_MSG still runs afterwards
                // with -100 as the type.
                case -100:
                    Debug.Log("CLIENT_ERROR");
                    GameMain.instance.StartRelogin();
                    break;
                // StaminaChangeProto goes through S2C_Build_StaminaChange, so the handler gets a
                // built object rather than the bare number passed in the gold and crystal cases.
                case (int)ServerMsgDefine.SERVER_MSG_HUMAN_STAMINA_CHANGE:
                    {
                        Debug.Log("Handle_HUMAN_STAMINA_CHANGE");
                        StaminaChangeProto packet = Client.Instance.DeserializeMsg<StaminaChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_HUMAN_STAMINA_CHANGE(ClientClass.S2C_Build_StaminaChange(packet));
                    }
                    break;
                // Built by S2C_Build_EnergyChange, in the same shape as the stamina case just
                // above.
                case (int)ServerMsgDefine.SERVER_MSG_HUMAN_ENERGY_CHANGE:
                    {
                        Debug.Log("S2C_HUMAN_ENERGY_CHANGE");
                        EnergyChangeProto packet = Client.Instance.DeserializeMsg<EnergyChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_HUMAN_ENERGY_CHANGE(ClientClass.S2C_Build_EnergyChange(packet));
                    }
                    break;
                // Gold arrives as a double in DoubleValueProto and is passed on without
                // conversion, so the handler receives the amount at double precision.
                case (int)ServerMsgDefine.SERVER_MSG_HUMAN_GOLD_CHANGE:
                    {
                        Debug.Log("S2C_HUMAN_GOLD_CHANGE");
                        DoubleValueProto doubleValueProot = Client.Instance.DeserializeMsg<DoubleValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_HUMAN_GOLD_CHANGE(doubleValueProot.value);
                    }
                    break;
                // Crystal arrives as a single int and goes unchanged to its handler.
                case (int)ServerMsgDefine.SERVER_MSG_HUMAN_CRYSTAL_CHANGE:
                    {
                        Debug.Log("S2C_HUMAN_CRYSTAL_CHANGE");
                        IntValueProto intValueProto = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_HUMAN_CRYSTAL_CHANGE(intValueProto.value);
                    }
                    break;
                // A separate SERVER_MSG_DIAMOND_CHANGE case further down reads
                // DiamandChangeProto.diamand and calls Handle_DiamondChange. This case reads
                // IntValueProto and calls a different handler.
                case (int)ServerMsgDefine.SERVER_MSG_HUMAN_DIAMOND_CHANGE:
                    {
                        Debug.Log("S2C_HUMAN_DIAMOND_CHANGE");
                        IntValueProto intValueProto = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_HUMAN_DIAMOND_CHANGE(intValueProto.value);
                    }
                    break;
                // No builder is used; lv, exp and increaseExp are passed as three separate
                // arguments in that order.
                case (int)ServerMsgDefine.SERVER_MSG_HUMAN_EXPERIENCE_CHANGE:
                    {
                        Debug.Log("S2C_HUMAN_EXPERIENCE_CHANGE");
                        ExperienceChangeProto experienceChangeProto = Client.Instance.DeserializeMsg<ExperienceChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_HUMAN_LEVEL_EXPERIENCE_CHANGE(experienceChangeProto.lv, experienceChangeProto.exp, experienceChangeProto.increaseExp);
                    }
                    break;
                // result, reborns and staminaRecover are unpacked from RebornsResponseProto and
                // passed in that order to Handle_HUMAN_REBORN.
                case (int)ServerMsgDefine.SERVER_MSG_HUMAN_REBORN_CHANGE:
                    {
                        Debug.Log("S2C_HUMAN_REBORN_CHANGE");
                        RebornsResponseProto rebornsResponseProto = Client.Instance.DeserializeMsg<RebornsResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_HUMAN_REBORN(rebornsResponseProto.result, rebornsResponseProto.reborns, rebornsResponseProto.staminaRecover);
                    }
                    break;
                // The int value is forwarded unchanged to Handle_UnionGoldChange.
                case (int)ServerMsgDefine.SERVER_MSG_HUMAN_UNIONGOLD_CHANGE:
                    {
                        Debug.Log("S2C_HUMAN_UNIONGOLD_CHANGE");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_UnionGoldChange(packet.value);
                    }
                    break;

                //---------??---充值相关----------------------------------------------------------------------  
                case (int)ServerMsgDefine.SERVER_MSG_ORDER_CREATE:
                    {
                        // The created order arrives as one string and is passed unparsed to
                        // Handle_ORDER_CREATE.
                        Debug.Log("S2C_ORDER_CREATE");
                        StringValueProto packet = Client.Instance.DeserializeMsg<StringValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_ORDER_CREATE(packet.value);
                    }
                    break;
                // The payload is decoded before logging because the log line includes the int; the
                // same value then goes to the handler.
                case (int)ServerMsgDefine.SERVER_MSG_RECEIPT_VALIDATING:
                    {
                        IntValueProto intValueProto = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        Debug.Log("S2C_RECEIPT_VALIDATING msg = " + intValueProto.value.ToString());
                        NetReceiverHandler.instance.Handle_RECEIPT_VALIDATING(intValueProto.value);
                    }
                    break;
                // Logged under a different label from the enum name. The string payload is
                // forwarded as is to Handle_FINISH_PURCHASE.
                case (int)ServerMsgDefine.SERVER_MSG_EGF_PURCHASED:
                    {
                        Debug.Log("S2C_FINISH_PURCHASE");
                        StringValueProto packet = Client.Instance.DeserializeMsg<StringValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_FINISH_PURCHASE(packet.value);
                    }
                    break;

                //---------??---卡牌相关----------------------------------------------------------------------  
                case (int)ServerMsgDefine.SERVER_MSG_CARD_ADD:
                    {
                        // CardProto is turned into a client card object by S2C_Build_Card before
                        // the handler adds it.
                        Debug.Log("S2C_CARD_ADD");
                        CardProto packet = Client.Instance.DeserializeMsg<CardProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_CARD_ADD(ClientClass.S2C_Build_Card(packet));
                    }
                    break;
                // Only the card instance id arrives, as the inline note says, so the handler has
                // to locate the card from that id alone.
                case (int)ServerMsgDefine.SERVER_MSG_CARD_REMOVE:
                    {
                        Debug.Log("S2C_CARD_REMOVE");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_CARD_REMOVE(packet.value);  //cardInstId
                    }
                    break;
                // CardLevelExperienceProto is converted by S2C_Build_CardLevelExperience, and the
                // handler receives the built object.
                case (int)ServerMsgDefine.SERVER_MSG_CARD_LEVEL_EXPERIENCE_CHANGE:
                    {
                        Debug.Log("S2C_CARD_LEVEL_EXPERIENCE_CHANGE");
                        CardLevelExperienceProto packet = Client.Instance.DeserializeMsg<CardLevelExperienceProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_CARD_LEVEL_EXPERIENCE_CHANGE(ClientClass.S2C_Build_CardLevelExperience(packet));
                    }
                    break;
                // The awake result is built by S2C_Build_CardAwakeResult before it reaches
                // Handle_CARD_AWAKE.
                case (int)ServerMsgDefine.SERVER_MSG_CARD_AWAKE:
                    {
                        Debug.Log("S2C_CARD_AWAKE");
                        CardAwakeResultProto packet = Client.Instance.DeserializeMsg<CardAwakeResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_CARD_AWAKE(ClientClass.S2C_Build_CardAwakeResult(packet));
                    }
                    break;
                // The strengthen result proto is converted by S2C_Build_CardStrengthenResult.
                case (int)ServerMsgDefine.SERVER_MSG_CARD_STRENGTHEN:
                    {
                        Debug.Log("S2C_CARD_STRENGTHEN");
                        CardStrengthenResultProto packet = Client.Instance.DeserializeMsg<CardStrengthenResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_CARD_STRENGTHEN(ClientClass.S2C_Build_CardStrengthenResult(packet));
                    }
                    break;
                // The sale result is built by S2C_Build_CardSoldResult and handed to
                // Handle_CARD_SOLD.
                case (int)ServerMsgDefine.SERVER_MSG_CARD_SOLD:
                    {
                        Debug.Log("S2C_CARD_SOLD");
                        CardSoldResultProto packet = Client.Instance.DeserializeMsg<CardSoldResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_CARD_SOLD(ClientClass.S2C_Build_CardSoldResult(packet));
                    }
                    break;
                // The single int payload is forwarded to Handle_CARD_MARKET_ADD without
                // conversion.
                case (int)ServerMsgDefine.SERVER_MSG_CARD_MARKET_ADD:
                    {
                        Debug.Log("S2C_CARD_MARKET_ADD");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_CARD_MARKET_ADD(packet.value);
                    }
                    break;
                // IntBoolProto supplies one int and one bool, passed in that order to
                // Handle_CARD_MARKET_REMOVE.
                case (int)ServerMsgDefine.SERVER_MSG_CARD_MARKET_REMOVE:
                    {
                        Debug.Log("S2C_CARD_MARKET_REMOVE");
                        IntBoolProto packet = Client.Instance.DeserializeMsg<IntBoolProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_CARD_MARKET_REMOVE(packet.intValue, packet.boolValue);
                    }
                    break;
                // No builder is used. The removed card instance ids, the per-card awake times and
                // the gold cost go straight to the handler; the two lists are the proto's own list
                // objects, passed by reference.
                case (int)ServerMsgDefine.SERVER_MSG_CARD_ONE_BUTTON_AWAKE:
                    {
                        Debug.Log("S2C_CARD_ONE_BUTTON_AWAKE");
                        CardOneButtonAwakeResultProto resultProto = Client.Instance.DeserializeMsg<CardOneButtonAwakeResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_CARD_ONE_BUTTON_AWAKE_RESULT(
                            resultProto.removeCardInstIdList,
                            resultProto.cardInstIdAwakeTimeList,
                            resultProto.goldCost);
                    }
                    break;
                // The one-key inlay response for weapons is built by S2C_Build_WeaponInlayOneKey
                // before reaching the handler.
                case (int)ServerMsgDefine.SERVER_MSG_WEAPON_INLAY_ONEKEY:
                    {
                        Debug.Log("S2C_WEAPON_INLAY_ONEKEY");
                        WeaponInlayOneKeyResponseProto packet = Client.Instance.DeserializeMsg<WeaponInlayOneKeyResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_WeaponInLayOneKey(ClientClass.S2C_Build_WeaponInlayOneKey(packet));
                    }
                    break;

                //---------??---武器相关----------------------------------------------------------------------  
                case (int)ServerMsgDefine.SERVER_MSG_WEAPON_ADD:
                    {
                        // WeaponProto is converted by S2C_Build_Weapon into the client weapon
                        // object that Handle_WEAPON_ADD receives.
                        Debug.Log("S2C_WEAPON_ADD");
                        WeaponProto packet = Client.Instance.DeserializeMsg<WeaponProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_WEAPON_ADD(ClientClass.S2C_Build_Weapon(packet));
                    }
                    break;
                // No log, no decode and no specific handler; the message is consumed here and only
                // the shared Handle_SERVER_MSG call runs for it.
                case (int)ServerMsgDefine.SERVER_MSG_WEAPON_REMOVE:
                    break;
                // S2C_Build_WeaponChange is called with four different proto types, here and in
                // the rank-up, raise-up and god-weapon awaken cases, so it is resolved by
                // parameter type. The level-up result goes to Handle_WEAPON_STRENGTHEN.
                case (int)ServerMsgDefine.SERVER_MSG_WEAPON_LEVELUP:
                    {
                        Debug.Log("S2C_WEAPON_LEVELUP");
                        WeaponLevelChangeProto packet = Client.Instance.DeserializeMsg<WeaponLevelChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_WEAPON_STRENGTHEN(ClientClass.S2C_Build_WeaponChange(packet));
                    }
                    break;
                // Same builder as level-up, resolved for WeaponRankChangeProto; the result goes to
                // Handle_WEAPON_RANKUP.
                case (int)ServerMsgDefine.SERVER_MSG_WEAPON_RANKUP:
                    {
                        Debug.Log("S2C_WEAPON_RANKUP");
                        WeaponRankChangeProto packet = Client.Instance.DeserializeMsg<WeaponRankChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_WEAPON_RANKUP(ClientClass.S2C_Build_WeaponChange(packet));
                    }
                    break;
                // Same builder again, resolved for WeaponRaiseChangeProto.
                case (int)ServerMsgDefine.SERVER_MSG_WEAPON_RAISEUP:
                    {
                        Debug.Log("S2C_WEAPON_RAISEUP");
                        WeaponRaiseChangeProto packet = Client.Instance.DeserializeMsg<WeaponRaiseChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_WEAPON_RAISEUP(ClientClass.S2C_Build_WeaponChange(packet));
                    }
                    break;
                // The inlay change is built by S2C_Build_WeaponInlayChange and handed to
                // Handle_WEAPON_INLAY_CHANGE.
                case (int)ServerMsgDefine.SERVER_MSG_WEAPON_INLAY_CHANGE:
                    {
                        Debug.Log("S2C_WEAPON_INLAY_CHANGE");
                        WeaponInlayChangeProto packet = Client.Instance.DeserializeMsg<WeaponInlayChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_WEAPON_INLAY_CHANGE(ClientClass.S2C_Build_WeaponInlayChange(packet));
                    }
                    break;
                // The proto type is spelled DiamandComposeResultProto;
                // S2C_Build_DiamondComposeResult turns it into the client result.
                case (int)ServerMsgDefine.SERVER_MSG_DIAMOND_COMPOSE:
                    {
                        Debug.Log("S2C_DIAMOND_COMPOSE");
                        DiamandComposeResultProto packet = Client.Instance.DeserializeMsg<DiamandComposeResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_DIAMOND_COMPOSE(ClientClass.S2C_Build_DiamondComposeResult(packet));
                    }
                    break;

                // The single int payload is forwarded to Handle_WEAPON_EQUIP without a builder.
                case (int)ServerMsgDefine.SERVER_MSG_WEAPON_EQUIP:
                    {
                        Debug.Log("S2C_WEAPON_EQUIP");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_WEAPON_EQUIP(packet.value);
                    }
                    break;
                // Mirrors the equip case with the same IntValueProto shape, calling the unequip
                // handler.
                case (int)ServerMsgDefine.SERVER_MSG_WEAPON_UNEQUIP:
                    {
                        Debug.Log("S2C_WEAPON_UNEQUIP");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_WEAPON_UNEQUIP(packet.value);
                    }
                    break;
                // WeaponAbilityChangeProto goes through S2C_Build_WeaponAbilityChange before the
                // handler sees it.
                case (int)ServerMsgDefine.SERVER_MSG_WEAPON_ABILITY_CHANGE:
                    {
                        Debug.Log("S2C_WEAPON_ABILITY_CHANGE");
                        WeaponAbilityChangeProto packet = Client.Instance.DeserializeMsg<WeaponAbilityChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_WEAPON_ABILITY_CHANGE(ClientClass.S2C_Build_WeaponAbilityChange(packet));
                    }
                    break;
                // The stage block proto is converted by S2C_Build_StageBlock.
                case (int)ServerMsgDefine.SERVER_MSG_STAGE_BLOCK:
                    {
                        Debug.Log("S2C_STAGE_BLOCK");
                        StageBlockProto packet = Client.Instance.DeserializeMsg<StageBlockProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_STAGE_BLOCK(ClientClass.S2C_Build_StageBlock(packet));
                    }
                    break;
                // Only logs; no payload is decoded and no specific handler is called.
                case (int)ServerMsgDefine.SERVER_MSG_STAGE_STATE:
                    {
                        Debug.Log("S2C_STAGE_STATE");
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_NORMALSTAGE_BRIEFINFO:
                    {
                        Debug.Log("S2C_STAGE_BRIEF_STATE");
                        //普通关卡简要信息
                        NormalStageBriefProto packet = Client.Instance.DeserializeMsg<NormalStageBriefProto>(protoMessage);
                        // The brief state is built by S2C_Build_NormalStageBrief inside the call's
                        // argument list.
                        NetReceiverHandler.instance.Handle_NormalStageBriefState(
                            ClientClass.S2C_Build_NormalStageBrief(packet)
                            );
                    }
                    break;
                // The handler takes four arguments: stageId and stageType from the packet, the
                // nested openedStageDetail converted by S2C_Build_NormalStageOpenInfo, and result
                // last.
                case (int)ServerMsgDefine.SERVER_MSG_STAGE_LEAVE:
                    {
                        Debug.Log("S2C_STAGE_LEAVE");
                        StageLeaveProto packet = Client.Instance.DeserializeMsg<StageLeaveProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_STAGE_LEAVE(
                            packet.stageId,
                            packet.stageType,
                            ClientClass.S2C_Build_NormalStageOpenInfo(packet.openedStageDetail),
                            packet.result);
                    }
                    break;
                // An empty case. The type is consumed without any log or decode, leaving only
                // Handle_SERVER_MSG.
                case (int)ServerMsgDefine.SERVER_MSG_STAGE_CURTARGET:
                    break;
                // StageCompleteProto is built by S2C_Build_StageComplete before reaching
                // Handle_STAGE_COMPLETE.
                case (int)ServerMsgDefine.SERVER_MSG_STAGE_COMPLETE:
                    {
                        Debug.Log("S2C_STAGE_COMPLETE");
                        StageCompleteProto packet = Client.Instance.DeserializeMsg<StageCompleteProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_STAGE_COMPLETE(ClientClass.S2C_Build_StageComplete(packet));
                    }
                    break;
                // Logs a fixed string and reads nothing from the message.
                case (int)ServerMsgDefine.SERVER_MSG_STAGE_CURHPS:
                    Debug.Log("S2C_STAGE_CURHPS ProtoMsg REMOVED");
                    break;
                // PveBattleResultProto is converted by S2C_Build_PveBattleResult for
                // Handle_BATTLE_PVE_RESULT.
                case (int)ServerMsgDefine.SERVER_MSG_BATTLE_PVE_RESULT:
                    {
                        Debug.Log("S2C_BATTLE_PVE_RESULT");
                        PveBattleResultProto packet = Client.Instance.DeserializeMsg<PveBattleResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_BATTLE_PVE_RESULT(ClientClass.S2C_Build_PveBattleResult(packet));
                    }
                    break;
                // This case and the seven that follow each log a fixed string and decode nothing,
                // so only Handle_SERVER_MSG reacts to them.
                case (int)ServerMsgDefine.SERVER_MSG_BATTLE_CATCH_CARD_RESULT:
                    Debug.Log("S2C_BATTLE_CATCH_CARD_RESULT ProtoMsg REMOVED");
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_BATTLE_REVIVE_RESULT:
                    Debug.Log("S2C_BATTLE_REVIVE_RESULT ProtoMsg REMOVED");
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_STAGE_EXPLORE_REWARD:
                    Debug.Log("S2C_STAGE_EXPLORE_REWARD ProtoMsg REMOVED");
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_STAGE_UPDATE_DAILY_STAGE:
                    Debug.Log("S2C_STAGE_UPDATE_DAILY_STAGE ProtoMsg REMOVED");
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_STAGE_DAILY_ATTACK:
                    Debug.Log("S2C_STAGE_DAILY_ATTACK ProtoMsg REMOVED");
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_STAGE_DAILY_ATTACK_COMPLETE:
                    Debug.Log("S2C_STAGE_DAILY_ATTACK_COMPLETE ProtoMsg REMOVED");
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_STAGE_DAILY_CATCH:
                    Debug.Log("S2C_STAGE_DAILY_CATCH ProtoMsg REMOVED");
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_STAGE_DAILY_DIFFICULTY_CHANGE:
                    Debug.Log("S2C_STAGE_DAILY_DIFFICULTY_CHANGE ProtoMsg REMOVED");
                    break;
                // StageStepProto is converted by S2C_Build_StageStep, and the built object goes to
                // the handler.
                case (int)ServerMsgDefine.SERVER_MSG_STEP_STATE:
                    {
                        Debug.Log("S2C_STAGE_STEP_STATE");
                        StageStepProto packet = Client.Instance.DeserializeMsg<StageStepProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_STAGE_STEP_STATE(ClientClass.S2C_Build_StageStep(packet));
                    }
                    break;
                // StageBossBattleInfoProto and S2C_Build_StageBossInfo also serve the hard-stage
                // begin case below; here the result goes to Handle_StageBossInfo.
                case (int)ServerMsgDefine.SERVER_MSG_BOSS_BATTLE_BEGIN_INFO_RESPONSE:
                    {
                        Debug.Log("S2C_STAGE_BOSS_INFO");
                        StageBossBattleInfoProto packet = Client.Instance.DeserializeMsg<StageBossBattleInfoProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_StageBossInfo(ClientClass.S2C_Build_StageBossInfo(packet));
                    }
                    break;
                // The end-battle result is built by S2C_Build_StageBossBattleResult, a builder
                // also used by the hard-stage end case.
                case (int)ServerMsgDefine.SERVER_MSG_BOSS_BATTLE_END_INFO_RESPONSE:
                    {
                        Debug.Log("S2C_STAGE_BOSS_RESULT");
                        StageBossBattleResultProto packet = Client.Instance.DeserializeMsg<StageBossBattleResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_StageBossResult(ClientClass.S2C_Build_StageBossBattleResult(packet));
                    }
                    break;
                // S2C_Build_StageBossClearResult converts the reward response; the same pair is
                // reused for the hard-stage reward case.
                case (int)ServerMsgDefine.SERVER_MSG_BOSS_BATTLE_END_REWARD_RESPONSE:
                    {
                        Debug.Log("S2C_STAGE_BOSS_CLEAR");
                        StageBossClearResultProto packet = Client.Instance.DeserializeMsg<StageBossClearResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_StageBossClearResult(ClientClass.S2C_Build_StageBossClearResult(packet));
                    }
                    break;
                // The three hard-stage boss cases decode exactly like the three normal ones above;
                // only their DMode handlers differ.
                case (int)ServerMsgDefine.SERVER_MSG_HARDSTAGEBOSS_BATTLE_BEGIN_INFO_RESPONSE:
                    {
                        Debug.Log("S2C_HARDSTAGE_BOSS_INFO");
                        StageBossBattleInfoProto packet = Client.Instance.DeserializeMsg<StageBossBattleInfoProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_DMode_StageBossInfo(ClientClass.S2C_Build_StageBossInfo(packet));
                    }
                    break;
                // The enum member is spelled HARSTAGEBOSS here and in the next case; decoding
                // matches the normal end-info case.
                case (int)ServerMsgDefine.SERVER_MSG_HARSTAGEBOSS_BATTLE_END_INFO_RESPONSE:
                    {
                        Debug.Log("S2C_HARDSTAGE_BOSS_RESULT");
                        StageBossBattleResultProto packet = Client.Instance.DeserializeMsg<StageBossBattleResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_DMode_StageBossResult(ClientClass.S2C_Build_StageBossBattleResult(packet));
                    }
                    break;
                // Same proto and builder as the normal boss reward case, routed to the DMode clear
                // handler.
                case (int)ServerMsgDefine.SERVER_MSG_HARSTAGEBOSS_BATTLE_END_REWARD_RESPONSE:
                    {
                        Debug.Log("S2C_HARDSTAGE_BOSS_CLEAR");
                        StageBossClearResultProto packet = Client.Instance.DeserializeMsg<StageBossClearResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_DMode_StageBossClearResult(ClientClass.S2C_Build_StageBossClearResult(packet));
                    }
                    break;
                // Uses the same proto and builder as SERVER_MSG_BUY_STAGEBOSS_TIMES but calls the
                // hard-stage handler.
                case (int)ServerMsgDefine.SERVER_MSG_BUY_HARDSTAGEBOSS_TIMES:
                    {
                        Debug.Log("S2C_BUY_HARDSTAGEBOSS_TIMES");
                        BuyBossTimesResponseProto packet = Client.Instance.DeserializeMsg<BuyBossTimesResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleBuyHardStageBossTimesResponse(ClientClass.S2C_BuildBuyStageBossResponse(packet));
                    }
                    break;
                // No payload is read; the reset handler takes no arguments.
                case (int)ServerMsgDefine.SERVER_MSG_HARDSTAGEBOSS_TIMES_RESET:
                    {
                        Debug.Log("S2C_HARDSTAGEBOSS_TIMES_RESET");
                        NetReceiverHandler.instance.HandleHardStageBossTimesReset();
                    }
                    break;
                // StagePveBeginResponseProto is converted by S2C_BuildStagePVEBeginResponse for
                // the battle request handler.
                case (int)ServerMsgDefine.SERVER_MSG_STAGE_BATTLE_REQUEST:
                    {
                        Debug.LogError("S2C_STAGE_BATTLE_REQUEST");
                        StagePveBeginResponseProto packet = Client.Instance.DeserializeMsg<StagePveBeginResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_StageBattleRequestResponse(ClientClass.S2C_BuildStagePVEBeginResponse(packet));
                    }
                    break;

                // FormationProto is built by S2C_Build_Formation before reaching
                // Handle_FORMATION_INFO.
                case (int)ServerMsgDefine.SERVER_MSG_FORMATION_INFO:
                    {
                        Debug.Log("S2C_FORMATION_INFO");
                        FormationProto packet = Client.Instance.DeserializeMsg<FormationProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_FORMATION_INFO(ClientClass.S2C_Build_Formation(packet));
                    }
                    break;
                // Nothing is decoded; Handle_SOCIAL_RELATION is called with no arguments.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_RELATION:
                    {
                        Debug.Log("S2C_SOCIAL_RELATION");
                        NetReceiverHandler.instance.Handle_SOCIAL_RELATION();
                    }
                    break;
                // The detail response is converted by S2C_Build_PlayerDetailResponse.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_OTHER_PLAYER_DETAIL:
                    {
                        Debug.Log("S2C_SOCIAL_OTHER_PLAYER_DETAIL");
                        FriendDetailResponseProto packet = Client.Instance.DeserializeMsg<FriendDetailResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SocialPlayerDetail(ClientClass.S2C_Build_PlayerDetailResponse(packet));
                    }
                    break;
                // An empty case: no log and no decode, so only Handle_SERVER_MSG runs for this
                // type.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_FRIEND_ADD:
                    break;
                // BriefPlayerProto and S2C_Build_BriefPlayer are shared with
                // SERVER_MSG_SOCIAL_FRIEND_GET_REQ further down.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_FRIEND_ADDED:
                    {
                        Debug.Log("S2C_SOCIAL_FRIEND_ADDED");
                        BriefPlayerProto packet = Client.Instance.DeserializeMsg<BriefPlayerProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SOCIAL_FRIEND_ADDED(ClientClass.S2C_Build_BriefPlayer(packet));
                    }
                    break;
                // The single int payload is forwarded to Handle_SOCIAL_FRIEND_SEND_REQ.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_FRIEND_SEND_REQ:
                    {
                        Debug.Log("S2C_SOCIAL_FRIEND_SEND_REQ");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SOCIAL_FRIEND_SEND_REQ(packet.value);
                    }
                    break;
                // VariableValueProto supplies an id and a value. Here, as in the other friend and
                // comrade cases, value is cast to int, while the mail-remove and event score cases
                // pass value without a cast. If value is a wider type, an unchecked cast keeps
                // only its low 32 bits.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_FRIEND_ACCEPT:
                    {
                        Debug.Log("S2C_SOCIAL_FRIEND_ACCEPT");
                        VariableValueProto packet = Client.Instance.DeserializeMsg<VariableValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SOCIAL_FRIEND_ACCEPT(packet.id, (int)packet.value);
                    }
                    break;
                // Same id and int-cast value shape as the accept case, sent to the reject handler.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_FRIEND_REJECT:
                    {
                        Debug.Log("S2C_SOCIAL_FRIEND_REJECT");
                        VariableValueProto packet = Client.Instance.DeserializeMsg<VariableValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SOCIAL_FRIEND_REJECT(packet.id, (int)packet.value);
                    }
                    break;
                // Same id and value shape again, sent to Handle_SOCIAL_FRIEND_REMOVE.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_FRIEND_REMOVE:
                    {
                        Debug.Log("S2C_SOCIAL_FRIEND_REMOVE");
                        VariableValueProto packet = Client.Instance.DeserializeMsg<VariableValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SOCIAL_FRIEND_REMOVE(packet.id, (int)packet.value);
                    }
                    break;
                // A friend entering is reported with a single int, forwarded unchanged.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_FRIEND_ENTERED:
                    {
                        Debug.Log("S2C_SOCIAL_FRIEND_ENTERED");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SOCIAL_FRIEND_ENTERED(packet.value);
                    }
                    break;
                // The leave notice mirrors the enter notice above, with one int.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_FRIEND_LEFT:
                    {
                        Debug.Log("S2C_SOCIAL_FRIEND_LEFT");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SOCIAL_FRIEND_LEFT(packet.value);
                    }
                    break;
                // The level change uses the id and int-cast value pair from VariableValueProto.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_FRIEND_LEVEL_CHANGE:
                    {
                        Debug.Log("S2C_SOCIAL_FRIEND_LEVEL_CHANGE");
                        VariableValueProto packet = Client.Instance.DeserializeMsg<VariableValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SOCIAL_FRIEND_LEVEL_CHANGE(packet.id, (int)packet.value);
                    }
                    break;
                // BriefPlayersProto is the list form, converted by S2C_Build_BriefPlayers; the
                // handler name carries a doubled S as written.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_FRIEND_RECOMMEND_LIST:
                    {
                        Debug.Log("S2C_SOCIAL_FRIEND_RECOMMEND_LIST");
                        BriefPlayersProto packet = Client.Instance.DeserializeMsg<BriefPlayersProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SSOCIAL_FRIEND_RECOMMEND_LIST(ClientClass.S2C_Build_BriefPlayers(packet));
                    }
                    break;
                // Shares the proto and builder with the friend-added case above.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_FRIEND_GET_REQ:
                    {
                        Debug.Log("S2C_SOCIAL_FRIEND_GET_REQ");
                        BriefPlayerProto packet = Client.Instance.DeserializeMsg<BriefPlayerProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SOCIAL_FRIEND_GET_REQ(ClientClass.S2C_Build_BriefPlayer(packet));
                    }
                    break;
                // Logs a fixed string only; nothing is decoded.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_FRIEND_REJECT_ALL:
                    {
                        Debug.Log("S2C_SOCIAL_FRIEND_REJECT_ALL ProtoMsg REMOVED");
                    }
                    break;
                // The single int is forwarded to Handle_SOCIAL_FRIEND_DELETE.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_FRIEND_DELETE:
                    {
                        Debug.Log("S2C_SOCIAL_FRIEND_DELETE");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SOCIAL_FRIEND_DELETE(packet.value);
                    }
                    break;
                // This case and the next only log; neither decodes a payload.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_COMRADE_EVENT_INFOS:
                    Debug.Log("S2C_SOCIAL_COMRADE_EVENT_INFOS ProtoMsg REMOVED");
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_COMRADE_ADDED:
                    Debug.Log("S2C_SOCIAL_COMRADE_ADDED ProtoMsg REMOVED");
                    break;
                // Here the log call sits before the braces; the braces still scope packet so the
                // name does not clash with other cases.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_COMRADE_SEND_REQ:
                    Debug.Log("S2C_SOCIAL_COMRADE_SEND_REQ");
                    {
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SOCIAL_COMRADE_SEND_REQ(packet.value);
                    }
                    break;
                // The comrade accept, reject, remove and level-change cases mirror the friend
                // ones, with the same id and int-cast value.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_COMRADE_ACCEPT:
                    {
                        Debug.Log("S2C_SOCIAL_COMRADE_ACCEPT");
                        VariableValueProto packet = Client.Instance.DeserializeMsg<VariableValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SOCIAL_COMRADE_ACCEPT(packet.id, (int)packet.value);
                    }
                    break;
                // Same shape as the comrade accept case above.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_COMRADE_REJECT:
                    {
                        Debug.Log("S2C_SOCIAL_COMRADE_REJECT");
                        VariableValueProto packet = Client.Instance.DeserializeMsg<VariableValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SOCIAL_COMRADE_REJECT(packet.id, (int)packet.value);
                    }
                    break;
                // Same id and int-cast value pair, routed to the comrade remove handler.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_COMRADE_REMOVE:
                    {
                        Debug.Log("S2C_SOCIAL_COMRADE_REMOVE");
                        VariableValueProto packet = Client.Instance.DeserializeMsg<VariableValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SOCIAL_COMRADE_REMOVE(packet.id, (int)packet.value);
                    }
                    break;
                // One int payload, as in the friend-entered case.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_COMRADE_ENTERED:
                    {
                        Debug.Log("S2C_SOCIAL_COMRADE_ENTERED");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SOCIAL_COMRADE_ENTERED(packet.value);
                    }
                    break;
                // One int payload, mirroring the comrade enter case above.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_COMRADE_LEFT:
                    {
                        Debug.Log("S2C_SOCIAL_COMRADE_LEFT");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SOCIAL_COMRADE_LEFT(packet.value);
                    }
                    break;
                // Uses the id and int-cast value pair, like the other level-change case.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_COMRADE_LEVEL_CHANGE:
                    {
                        Debug.Log("S2C_SOCIAL_COMRADE_LEVEL_CHANGE");
                        VariableValueProto packet = Client.Instance.DeserializeMsg<VariableValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SOCIAL_COMRADE_LEVEL_CHANGE(packet.id, (int)packet.value);
                    }
                    break;
                // This case and the next log a fixed string and decode nothing.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_COMRADE_RECOMMEND_LIST:
                    Debug.Log("S2C_SOCIAL_COMRADE_RECOMMEND_LIST ProtoMsg REMOVED");
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_COMRADE_GET_REQ:
                    Debug.Log("S2C_SOCIAL_COMRADE_GET_REQ ProtoMsg REMOVED");
                    break;
                // Unlike the friend reject-all case, this one decodes an int and forwards it.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_COMRADE_REJECT_ALL:
                    {
                        Debug.Log("S2C_SOCIAL_COMRADE_REJECT_ALL");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SOCIAL_COMRADE_REJECT_ALL(packet.value);
                    }
                    break;
                // The single int is forwarded to the reset handler unchanged.
                case (int)ServerMsgDefine.SERVER_MSG_SOCIAL_COMRADE_RESET_EVENT_INFO:
                    {
                        Debug.Log("S2C_SOCIAL_COMRADE_RESET_EVENT_INFO");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SOCIAL_COMRADE_RESET_EVENT_INFO(packet.value);
                    }
                    break;
                // Same proto and builder as the LOGIN_MAILNUM case near the top, routed to the
                // change handler.
                case (int)ServerMsgDefine.SERVER_MSG_MAIL_NUM_CHANGE:
                    {
                        Debug.Log("S2C_MAIL_NUM_CHANGE");
                        MailNumProto packet = Client.Instance.DeserializeMsg<MailNumProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_MAIL_NUM_CHANGE(ClientClass.S2C_Build_MailNum(packet));
                    }
                    break;
                // MailListProto is converted by S2C_Build_MailList into the client mail list.
                case (int)ServerMsgDefine.SERVER_MSG_MAIL_LIST:
                    {
                        Debug.Log("S2C_MAIL_LIST");
                        MailListProto packet = Client.Instance.DeserializeMsg<MailListProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_MAIL_LIST(ClientClass.S2C_Build_MailList(packet));
                    }
                    break;
                // A single mail is built by S2C_Build_Mail.
                case (int)ServerMsgDefine.SERVER_MSG_MAIL_INFO:
                    {
                        Debug.Log("S2C_MAIL_INFO");
                        MailProto packet = Client.Instance.DeserializeMsg<MailProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_MAIL_INFO(ClientClass.S2C_Build_Mail(packet));
                    }
                    break;
                // The gotten result is converted by S2C_BuildMailGottenResult.
                case (int)ServerMsgDefine.SERVER_MSG_MAIL_GOTTEN:
                    {
                        Debug.Log("S2C_MAIL_GOTTEN");
                        MailGottenProto packet = Client.Instance.DeserializeMsg<MailGottenProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_MAIL_GOTTEN(ClientClass.S2C_BuildMailGottenResult(packet));
                    }
                    break;
                // Unlike the social cases, id and value are passed without an int cast, so
                // Handle_MAIL_REMOVE receives value at the proto's declared type.
                case (int)ServerMsgDefine.SERVER_MSG_MAIL_REMOVE:
                    {
                        Debug.Log("S2C_MAIL_REMOVE");
                        VariableValueProto packet = Client.Instance.DeserializeMsg<VariableValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_MAIL_REMOVE(packet.id, packet.value);
                    }
                    break;
                // One int is forwarded to Handle_MAIL_SEND.
                case (int)ServerMsgDefine.SERVER_MSG_MAIL_SEND:
                    {
                        Debug.Log("S2C_MAIL_SEND");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_MAIL_SEND(packet.value);
                    }
                    break;
                // IntIntProto gives two ints, passed in order as intValue1 then intValue2.
                case (int)ServerMsgDefine.SERVER_MSG_MAIL_REMOVE_ALL_READED:
                    {
                        Debug.Log("S2C_MAIL_REMOVE_ALL_READED");
                        IntIntProto packet = Client.Instance.DeserializeMsg<IntIntProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_MAIL_REMOVE_ALL_READED(packet.intValue1, packet.intValue2);
                    }
                    break;
                // No builder is used here; the wire object OneKeyOpenMaisProto itself is passed to
                // the handler.
                case (int)ServerMsgDefine.SERVER_MSG_MAIL_OPEN_ALL:
                    {
                        Debug.Log("S2C_MAIL_OPEN_ALL");
                        OneKeyOpenMaisProto packet = Client.Instance.DeserializeMsg<OneKeyOpenMaisProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_Mail_Open_All(packet);
                    }
                    break;
                // StoreProto and S2C_Build_Store are shared with the store item case below.
                case (int)ServerMsgDefine.SERVER_MSG_STORE_CARDBAG:
                    {
                        Debug.Log("S2C_STORE_CARDBAG");
                        StoreProto packet = Client.Instance.DeserializeMsg<StoreProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_STORE_CARDBAG(ClientClass.S2C_Build_Store(packet));
                    }
                    break;
                // Same decode as the card bag case; only the handler differs.
                case (int)ServerMsgDefine.SERVER_MSG_STORE_ITEM:
                    {
                        Debug.Log("S2C_STORE_ITEM");
                        StoreProto packet = Client.Instance.DeserializeMsg<StoreProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_STORE_ITEM(ClientClass.S2C_Build_Store(packet));
                    }
                    break;
                // The draw result is built by S2C_Build_StoreCardDrawed.
                case (int)ServerMsgDefine.SERVER_MSG_STORE_CARDBAG_DRAWED:
                    {
                        Debug.Log("S2C_STORE_CARDBAG_DRAWED");
                        StoreBuyCardBagResultProto packet = Client.Instance.DeserializeMsg<StoreBuyCardBagResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_STORE_CARDBAG_DRAWED(ClientClass.S2C_Build_StoreCardDrawed(packet));
                    }
                    break;
                // Logs a fixed string and decodes nothing.
                case (int)ServerMsgDefine.SERVER_MSG_STORE_BUY_ITEM:
                    Debug.Log("S2C_STORE_BUY_ITEM 这货没了");
                    break;
                // The single int payload is forwarded to Handle_STORE_EXCHANGE.
                case (int)ServerMsgDefine.SERVER_MSG_STORE_EXCHANGE:
                    {
                        Debug.Log("S2C_STORE_EXCHANGE");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_STORE_EXCHANGE(packet.value);
                    }
                    break;
                // The refresh proto is converted by S2C_Build_StoreProductRefresh.
                case (int)ServerMsgDefine.SERVER_MSG_STORE_REFRESH:
                    {
                        Debug.Log("S2C_STORE_REFRESH");
                        StoreProductRefreshProto packet = Client.Instance.DeserializeMsg<StoreProductRefreshProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_STORE_REFRESH(ClientClass.S2C_Build_StoreProductRefresh(packet));
                    }
                    break;
                // MysteryStoreProto is built by S2C_Build_MysteryStore for Handle_MYSTERY_INFO.
                case (int)ServerMsgDefine.SERVER_MSG_STORE_MYSTERY_INFO:
                    {
                        Debug.Log("S2C_STORE_MYSTERY_INFO");
                        MysteryStoreProto packet = Client.Instance.DeserializeMsg<MysteryStoreProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_MYSTERY_INFO(ClientClass.S2C_Build_MysteryStore(packet));
                    }
                    break;
                // The buy result is converted by S2C_Build_MysteryStoreBuyResult.
                case (int)ServerMsgDefine.SERVER_MSG_STORE_MYSTERY_BUY:
                    {
                        Debug.Log("S2C_STORE_MYSTERY_BUY");
                        MysteryStoreBuyResultProto packet = Client.Instance.DeserializeMsg<MysteryStoreBuyResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_MYSTERY_BUY_RESULT(ClientClass.S2C_Build_MysteryStoreBuyResult(packet));
                    }
                    break;
                // The refresh result is converted by S2C_Build_MysteryRefreshResult.
                case (int)ServerMsgDefine.SERVER_MSG_STORE_MYSTERY_REFRESH:
                    {
                        Debug.Log("S2C_STORE_MYSTERY_REFRESH");
                        MysteryStoreRefreshResultProto packet = Client.Instance.DeserializeMsg<MysteryStoreRefreshResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_MYSTERY_REFRESH_RESULT(ClientClass.S2C_Build_MysteryRefreshResult(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ITEM_NUM_CHANGE:
                    {
                        Debug.Log("S2C_ITEM_NUM_CHANGE");

                        // id is passed as is and value is cast to int before both reach the
                        // handler.
                        VariableValueProto packet = Client.Instance.DeserializeMsg<VariableValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_ITEM_NUM_CHANGE(packet.id, (int)packet.value);
                    }
                    break;
                // ItemUseResultProto is converted by S2C_Build_ItemUseResult.
                case (int)ServerMsgDefine.SERVER_MSG_ITEM_USE:
                    {
                        Debug.Log("S2C_ITEM_USE");
                        ItemUseResultProto packet = Client.Instance.DeserializeMsg<ItemUseResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_ITEM_USE(ClientClass.S2C_Build_ItemUseResult(packet));
                    }
                    break;
                // The sold result goes through S2C_BuildItemSoldResult, a builder without the
                // underscore used by most builders.
                case (int)ServerMsgDefine.SERVER_MSG_ITEM_SOLD:
                    {
                        Debug.Log("S2C_ITEM_SOLD");
                        ItemSoldResultProto packet = Client.Instance.DeserializeMsg<ItemSoldResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_ITEM_SOLD(ClientClass.S2C_BuildItemSoldResult(packet));
                    }
                    break;
                // ContSignProto is built by S2C_Build_ContSign.
                case (int)ServerMsgDefine.SERVER_MSG_CONTSIGN:
                    {
                        Debug.Log("S2C_CONTSIGN");
                        ContSignProto packet = Client.Instance.DeserializeMsg<ContSignProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_CONTSIGN(ClientClass.S2C_Build_ContSign(packet));
                    }
                    break;
                // The sign response is converted by S2C_Build_ContSignResponse.
                case (int)ServerMsgDefine.SERVER_MSG_CONTSIGN_SIGN:
                    {
                        Debug.Log("S2C_CONTSIGN_SIGN ProtoMsg");
                        ContSignResponseProto packet = Client.Instance.DeserializeMsg<ContSignResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_ContSign_Sign(ClientClass.S2C_Build_ContSignResponse(packet));
                    }
                    break;
                // The two ints from IntIntProto are passed in order to Handle_ContSign_Reset.
                case (int)ServerMsgDefine.SERVER_MSG_CONTSIGN_RESET:
                    {
                        Debug.Log("S2C_CONTSIGN_RESET");
                        IntIntProto packet = Client.Instance.DeserializeMsg<IntIntProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_ContSign_Reset(packet.intValue1, packet.intValue2);
                    }
                    break;
                // This case and the three that follow only log a fixed string.
                case (int)ServerMsgDefine.SERVER_MSG_INVITATION:
                    Debug.Log("S2C_INVITATION ProtoMsg REMOVED");
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_INVITATIONSETREFEREE:
                    Debug.Log("S2C_INVITATION_SET_REFEREE ProtoMsg REMOVED");
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_INVITATIONREWARD:
                    Debug.Log("S2C_INVITATION_REWARD ProtoMsg REMOVED");
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_INVITATIONNUMCHANGE:
                    Debug.Log("S2C_INVITATION_NUM_CHANGE ProtoMsg REMOVED");
                    break;

                // CouponRewardProto is built by S2C_Build_CouponReward.
                case (int)ServerMsgDefine.SERVER_MSG_COUPON_REWARD:
                    {
                        Debug.Log("S2C_COUPON_REWARD");
                        CouponRewardProto packet = Client.Instance.DeserializeMsg<CouponRewardProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_COUPON_REWARD(ClientClass.S2C_Build_CouponReward(packet));
                    }
                    break;
                // The static recharge info is converted by S2C_Build_RechargeStaticInfo.
                case (int)ServerMsgDefine.SERVER_MSG_RECHARGE_INFO:
                    {
                        Debug.Log("S2C_RECHARGE_INFO");
                        RechargeStaticInfoProto packet = Client.Instance.DeserializeMsg<RechargeStaticInfoProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_RECHARGE_STATIC(ClientClass.S2C_Build_RechargeStaticInfo(packet));
                    }
                    break;
                // RechargeRewardProto is built by S2C_Build_RechargeReward.
                case (int)ServerMsgDefine.SERVER_MSG_RECHARGE_REWARD:
                    {
                        Debug.Log("S2C_RECHARGE_REWARD");
                        RechargeRewardProto packet = Client.Instance.DeserializeMsg<RechargeRewardProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_RECHARGE_REWARD(ClientClass.S2C_Build_RechargeReward(packet));
                    }
                    break;
                // The total recharge amount arrives as one int and is forwarded unchanged.
                case (int)ServerMsgDefine.SERVER_MSG_RECHARGE_TOTALRECHARGE_CHANGE:
                    {
                        Debug.Log("S2C_RECHARGE_TOTALRECHARGE_CHANGE");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_RECHARGE_TOTALCHARGE_CHANGE(packet.value);
                    }
                    break;
                // The notice is a plain string forwarded to Handle_NOTICE, separate from the
                // login-time notice case.
                case (int)ServerMsgDefine.SERVER_MSG_NOTICE:
                    {
                        Debug.Log("S2C_NOTICE");
                        StringValueProto packet = Client.Instance.DeserializeMsg<StringValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_NOTICE(packet.value);
                    }
                    break;
                // NoticeProto is built by S2C_Build_Notice before it is added.
                case (int)ServerMsgDefine.SERVER_MSG_NOTICE_ADD:
                    {
                        Debug.Log("S2C_NOTICE_ADD");
                        NoticeProto packet = Client.Instance.DeserializeMsg<NoticeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_NOTICE_ADD(ClientClass.S2C_Build_Notice(packet));
                    }
                    break;
                // Same decode as the login broadcast case, routed to Handle_BROADCAST.
                case (int)ServerMsgDefine.SERVER_MSG_BROADCAST:
                    {
                        Debug.Log("S2C_BROADCAST");
                        WorldBroadcastProto packet = Client.Instance.DeserializeMsg<WorldBroadcastProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_BROADCAST(ClientClass.S2C_Build_WorldBroadcast(packet));
                    }
                    break;
                // A single BroadcastProto is converted by S2C_Build_Broadcast.
                case (int)ServerMsgDefine.SERVER_MSG_BROADCAST_ADD:
                    {
                        Debug.Log("S2C_BROADCAST_ADD");
                        BroadcastProto packet = Client.Instance.DeserializeMsg<BroadcastProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_BROADCAST_ADD(ClientClass.S2C_Build_Broadcast(packet));
                    }
                    break;
                // Only an int reaches the remove handler.
                case (int)ServerMsgDefine.SERVER_MSG_BROADCAST_REMOVE:
                    {
                        Debug.Log("S2C_BROADCAST_REMOVE");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_BROADCAST_REMOVE(packet.value);
                    }
                    break;
                // Logs only.
                case (int)ServerMsgDefine.SERVER_MSG_MARKET_STALL_LIST:
                    Debug.Log("S2C_MARKET_STALL_LIST ProtoMsg REMOVED");
                    break;
                // Two ints from IntIntProto go to the stall add handler in order.
                case (int)ServerMsgDefine.SERVER_MSG_MARKET_STALL_ADD:
                    {
                        Debug.Log("S2C_MARKET_STALL_ADD");
                        IntIntProto packet = Client.Instance.DeserializeMsg<IntIntProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_MARKET_STALL_ADD(packet.intValue1, packet.intValue2);
                    }
                    break;
                // One int is forwarded to the stall remove handler.
                case (int)ServerMsgDefine.SERVER_MSG_MARKET_STALL_REMOVE:
                    {
                        Debug.Log("S2C_MARKET_STALL_REMOVE");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_MARKET_STALL_REMOVE(packet.value);
                    }
                    break;
                // Logs only.
                case (int)ServerMsgDefine.SERVER_MSG_MARKET_OTHERS_STALL_LIST:
                    Debug.Log("S2C_MARKET_OTHERS_STALL_LIST ProtoMsg REMOVED");
                    break;
                // The single int result is forwarded unchanged.
                case (int)ServerMsgDefine.SERVER_MSG_MARKET_SEARCH_USER:
                    {
                        Debug.Log("S2C_MARKET_SEARCH_USER");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_MARKET_SEARCH_USER(packet.value);
                    }
                    break;
                // This case and the next two only log; none decodes a payload.
                case (int)ServerMsgDefine.SERVER_MSG_MARKET_SEARCH_CARD:
                    Debug.Log("S2C_MARKET_SEARCH_CARD_RESULT ProtoMsg REMOVED");
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_MARKET_ACCEPT_ORDER:
                    Debug.Log("S2C_MARKET_ACCEPT_ORDER ProtoMsg REMOVED");
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_MARKET_SEARCH_STALL_NEW:
                    Debug.Log("S2C_MARKET_SEARCH_STALL_NEW ProtoMsg REMOVED");
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_BOSS_BOSS_INFO:
                    {
                        Debug.Log("S2C_BOSS_BOSS_INFO");
                        // BossProto is built by S2C_Build_Boss.
                        BossProto packet = Client.Instance.DeserializeMsg<BossProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_BOSS_BOSS_INFO(ClientClass.S2C_Build_Boss(packet));
                    }
                    break;
                // The brief boss list is converted by S2C_Build_BossListBrief.
                case (int)ServerMsgDefine.SERVER_MSG_BOSS_BOSS_LIST_BRIEF:
                    {
                        Debug.Log("S2C_BOSS_BOSS_LIST_BRIEF");
                        BossListBriefProto packet = Client.Instance.DeserializeMsg<BossListBriefProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_BOSS_BOSS_LIST_BRIEF(ClientClass.S2C_Build_BossListBrief(packet));
                    }
                    break;
                // BossNoteProto is built by S2C_Build_BossNote.
                case (int)ServerMsgDefine.SERVER_MSG_BOSS_NOTE:
                    {
                        Debug.Log("S2C_BOSS_NOTE");
                        BossNoteProto packet = Client.Instance.DeserializeMsg<BossNoteProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_BOSS_NOTE(ClientClass.S2C_Build_BossNote(packet));
                    }
                    break;
                // The attack result is converted by S2C_Build_BossAttackResult.
                case (int)ServerMsgDefine.SERVER_MSG_BOSS_ATTACK:
                    {
                        Debug.Log("S2C_BOSS_ATTACK");
                        BossAttackResultProto packet = Client.Instance.DeserializeMsg<BossAttackResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_BOSS_ATTACK(ClientClass.S2C_Build_BossAttackResult(packet));
                    }
                    break;
                // BossRewardProto is built by S2C_Build_BossReward.
                case (int)ServerMsgDefine.SERVER_MSG_BOSS_REWARD:
                    {
                        Debug.Log("S2C_BOSS_REWARD");
                        BossRewardProto packet = Client.Instance.DeserializeMsg<BossRewardProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_BOSS_REWARD(ClientClass.S2C_Build_BossReward(packet));
                    }
                    break;
                // Same proto and builder as LOGIN_BOSS; this path calls the detail handler.
                case (int)ServerMsgDefine.SERVER_MSG_GET_BOSS_LIST_RESPONSE:
                    {
                        Debug.Log("S2C_BOSS_BOSS_LIST_DETAIL");
                        BossListDetailProto packet = Client.Instance.DeserializeMsg<BossListDetailProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_BOSS_BOSS_LIST_DETAIL(
                            ClientClass.S2C_Build_BossListDetail(packet));
                    }
                    break;
                // Logs only; no payload is read and no specific handler runs.
                case (int)ServerMsgDefine.SERVER_MSG_BOSS_CLEAR_USELESS:
                    Debug.Log("S2C_BOSS_CLEAR_USELESS");
                    break;
                // Same decode as LOGIN_PVP, routed to Handle_PVP_PVP_INFO.
                case (int)ServerMsgDefine.SERVER_MSG_PVP_INFO:
                    {
                        Debug.Log("S2C_PVP_PVP_INFO");
                        PvPBriefProto packet = Client.Instance.DeserializeMsg<PvPBriefProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_PVP_PVP_INFO(ClientClass.S2C_Build_PvPBrief(packet));
                    }
                    break;
                // PvPAttackResultProto and S2C_Build_PvPAttackResult are reused by the scuffle and
                // hegemony attack cases.
                case (int)ServerMsgDefine.SERVER_MSG_PVP_ATTACK:
                    {
                        Debug.Log("S2C_PVP_ATTACK");
                        PvPAttackResultProto packet = Client.Instance.DeserializeMsg<PvPAttackResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_PVP_ATTACK(ClientClass.S2C_Build_PvPAttackResult(packet));
                    }
                    break;
                // PvPAttackCompleteResultProto and its builder are likewise reused by the scuffle
                // and hegemony complete cases.
                case (int)ServerMsgDefine.SERVER_MSG_PVP_ATTACK_COMPLETE:
                    {
                        Debug.Log("S2C_PVP_ATTACK_COMPLETE");
                        PvPAttackCompleteResultProto packet = Client.Instance.DeserializeMsg<PvPAttackCompleteResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_PVP_ATTACK_COMPLETE(ClientClass.S2C_Build_PvPAttackCompleteResult(packet));
                    }
                    break;
                // PvPRewardProto is converted by S2C_Build_PvPReward.
                case (int)ServerMsgDefine.SERVER_MSG_PVP_REWARD:
                    {
                        Debug.Log("S2C_PVP_REWARD");
                        PvPRewardProto packet = Client.Instance.DeserializeMsg<PvPRewardProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_PVP_REWARD(ClientClass.S2C_Build_PvPReward(packet));
                    }
                    break;

                //--------??--排行榜----------------------------------------------------------------------  
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_RANK_BRIEF_INFO_RESPONSE:
                    {
                        // Same proto and builder as LOGIN_EVENT, routed to the rank brief handler.
                        Debug.Log("S2C_EVENT_RANK_BRIEF_INFO");
                        EventBriefInfoProto packet = Client.Instance.DeserializeMsg<EventBriefInfoProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_RANK_BRIEF_INFO(ClientClass.S2C_Build_EventBriefInfo(packet));
                    }
                    break;
                // RankListProto and S2C_Build_RankList are shared with
                // SERVER_MSG_SEASON_RANK_LIST.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_RANK_LIST_RESPONSE:
                    {
                        Debug.Log("S2C_EVENT_RANK_LIST");
                        RankListProto packet = Client.Instance.DeserializeMsg<RankListProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_RANK_LIST(ClientClass.S2C_Build_RankList(packet));
                    }
                    break;
                // One int is forwarded to Handle_EVENT_RANK_CHANGE.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_RANK_CHANGE:
                    {
                        Debug.Log("S2C_EVENT_RANK_CHANGE");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_RANK_CHANGE(packet.value);
                    }
                    break;
                // id and value are passed without an int cast, as in the mail remove case.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_SCORE_RANK_CHANGE:
                    {
                        Debug.Log("S2C_EVENT_SCORE_RANK_CHANGE");
                        VariableValueProto packet = Client.Instance.DeserializeMsg<VariableValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_SCORE_RANK_CHANGE(packet.id, packet.value);
                    }
                    break;
                // One int is forwarded to the other-rank handler.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_OTHERRANK_CHANGE:
                    {
                        Debug.Log("S2C_EVENT_OTHERRANK_CHANGE");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_OTHERRANK_CHANGE(packet.value);
                    }
                    break;
                // EventScoreRewardProto is converted by S2C_Build_EventScoreReward.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_REWARD_SCORE_RESPONSE:
                    {
                        Debug.Log("S2C_EVENT_REWARD_SCORE");
                        EventScoreRewardProto packet = Client.Instance.DeserializeMsg<EventScoreRewardProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_REWARD_SCORE(ClientClass.S2C_Build_EventScoreReward(packet));
                    }
                    break;
                // A third use of EventBriefInfoProto and its builder, here for status changes.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_STATUS_CHANGE:
                    {
                        Debug.Log("S2C_EVENT_STATUS_CHANGE");
                        EventBriefInfoProto packet = Client.Instance.DeserializeMsg<EventBriefInfoProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_STATUS_CHANGE(ClientClass.S2C_Build_EventBriefInfo(packet));
                    }
                    break;
                // EndlessStageOptionProto is built by S2C_Build_EndlessStageOption.
                case (int)ServerMsgDefine.SERVER_MSG_ENDLESS_STAGE_OPTIONS:
                    {
                        Debug.Log("S2C_EVENT_ENDLESS_STAGE_OPTIONS");
                        EndlessStageOptionProto packet = Client.Instance.DeserializeMsg<EndlessStageOptionProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_ENDLESS_STAGE_OPTIONS(ClientClass.S2C_Build_EndlessStageOption(packet));
                    }
                    break;
                // EndlessDifficultyLevelChangeProto and its builder are shared with the endless
                // level-down case below.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_ENDLESS_DIFFICULTY_LEVEL_CHANGE:
                    {
                        Debug.Log("S2C_EVENT_ENDLESS_DIFFICULTY_LEVEL_CHANGE");
                        EndlessDifficultyLevelChangeProto packet = Client.Instance.DeserializeMsg<EndlessDifficultyLevelChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_ENDLESS_DIFFICULTY_LEVEL_CHANGE(ClientClass.S2C_Build_EndlessDifficultyLevelChange(packet));
                    }
                    break;
                // The difficulty rank list is built by S2C_Build_EndlessDifficultyRankList.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_ENDLESS_DIFFICULTY_RANK_LIST:
                    {
                        Debug.Log("S2C_EVENT_ENDLESS_DIFFICULTY_RANK_LIST");
                        EndlessDifficultyRankListProto packet = Client.Instance.DeserializeMsg<EndlessDifficultyRankListProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_ENDLESS_DIFFICULTY_RANK_LIST(ClientClass.S2C_Build_EndlessDifficultyRankList(packet));
                    }
                    break;
                // The complete-stage reward is built by S2C_Build_EndlessCompleteStageReward.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_ENDLESS_REWARD_COMPLETE_STAGE:
                    {
                        Debug.Log("S2C_EVENT_ENDLESS_REWARD_COMPLETE_STAGE");
                        EndlessCompleteStageRewardProto packet = Client.Instance.DeserializeMsg<EndlessCompleteStageRewardProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_ENDLESS_REWARD_COMPLETE_STAGE(ClientClass.S2C_Build_EndlessCompleteStageReward(packet));
                    }
                    break;
                // ScuffleStageOptionProto is converted by S2C_Build_ScuffleStageOption.
                case (int)ServerMsgDefine.SERVER_MSG_SCUFFLE_STAGE_OPTIONS:
                    {
                    Debug.Log("S2C_EVENT_SCUFFLE_STAGE_OPTIONS");
                    ScuffleStageOptionProto packet = Client.Instance.DeserializeMsg<ScuffleStageOptionProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_SCUFFLE_STAGE_OPTIONS(ClientClass.S2C_Build_ScuffleStageOption(packet));
                    }
                    break;
                // EndlessScoreStatisticProto is built by S2C_Build_EndlessScoreStatistic.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_ENDLESS_ADD_SCORE_STATISTIC:
                    {
                        Debug.Log("S2C_EVENT_ENDLESS_ADD_SCORE_STATISTIC");
                        EndlessScoreStatisticProto packet = Client.Instance.DeserializeMsg<EndlessScoreStatisticProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_ENDLESS_ADD_SCORE_STATISTIC(ClientClass.S2C_Build_EndlessScoreStatistic(packet));
                    }
                    break;
                // Same proto and builder as the difficulty level change case; only the handler
                // differs.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_ENDLESS_LEVEL_DOWN:
                    {
                        Debug.Log("S2C_EVENT_ENDLESS_LEVEL_DOWN");
                        EndlessDifficultyLevelChangeProto packet = Client.Instance.DeserializeMsg<EndlessDifficultyLevelChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_ENDLESS_LEVEL_DOWN(ClientClass.S2C_Build_EndlessDifficultyLevelChange(packet));
                    }
                    break;
                    //////////////////////////////////////////////最强王者/////////////////////////////
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_SCUFFLE_CONTWIN_RANK_LIST:
                    {
                        // ScuffleContWinRankListProto is converted by
                        // S2C_Build_ScuffleContWinRankList.
                        Debug.Log("S2C_EVENT_SCUFFLE_CONTWIN_RANK_LIST");
                        ScuffleContWinRankListProto packet = Client.Instance.DeserializeMsg<ScuffleContWinRankListProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_SCUFFLE_CONTWIN_RANK_LIST(ClientClass.S2C_Build_ScuffleContWinRankList(packet));
                    }
                    break;
                // Reuses the PvP attack result proto and builder for the scuffle handler.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_SCUFFLE_ATTACK:
                    {
                        Debug.Log("S2C_EVENT_SCUFFLE_ATTACK");
                        PvPAttackResultProto packet = Client.Instance.DeserializeMsg<PvPAttackResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_SCUFFLE_ATTACK(ClientClass.S2C_Build_PvPAttackResult(packet));
                    }
                    break;
                // Reuses the PvP attack complete proto and builder.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_SCUFFLE_ATTACK_COMPLETE:
                    {
                        Debug.Log("S2C_EVENT_SCUFFLE_ATTACK_COMPLETE");
                        PvPAttackCompleteResultProto packet = Client.Instance.DeserializeMsg<PvPAttackCompleteResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_SCUFFLE_ATTACK_COMPLETE(ClientClass.S2C_Build_PvPAttackCompleteResult(packet));
                    }
                    break;
                // The new group level arrives as one int.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_SCUFFLE_GROUP_LEVEL_UP:
                    {
                        Debug.Log("S2C_EVENT_SCUFFLE_GROUP_LEVEL_UP");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_SCUFFLE_GROUP_LEVEL_UP(packet.value);
                    }
                    break;
                // The continuous-win change is built by S2C_Build_ScuffleContWinChange.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_SCUFFLE_CONTWIN_CHANGE:
                    {
                        Debug.Log("S2C_EVENT_SCUFFLE_CONTWIN_CHANGE");
                        ScuffleContWinChangeProto packet = Client.Instance.DeserializeMsg<ScuffleContWinChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_SCUFFLE_CONTWIN_CHANGE(ClientClass.S2C_Build_ScuffleContWinChange(packet));
                    }
                    break;
                // ScuffleContWinRewardProto is built by S2C_Build_ScuffleContWinReward.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_SCUFFLE_CONTWIN_REWARD:
                    {
                        Debug.Log("S2C_EVENT_SCUFFLE_CONTWIN_REWARD");
                        ScuffleContWinRewardProto packet = Client.Instance.DeserializeMsg<ScuffleContWinRewardProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_SCUFFLE_CONTWIN_REWARD(ClientClass.S2C_Build_ScuffleContWinReward(packet));
                    }
                    break;
                // PvPOpponentBriefProto is converted by S2C_Build_PvPOpponentBrief.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_SCUFFLE_OPPONENT_INFO:
                    {
                        Debug.Log("S2C_EVENT_SCUFFLE_OPPONENT_INFO");
                        PvPOpponentBriefProto packet = Client.Instance.DeserializeMsg<PvPOpponentBriefProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_SCUFFLE_OPPONENT_INFO(ClientClass.S2C_Build_PvPOpponentBrief(packet));
                    }
                    break;

                // ActivityCubeResponseProto is converted by S2C_BuildActivityCubeResponse for the
                // transform handler.
                case (int)ServerMsgDefine.SERVER_MSG_TLA_GET_CUBE:
                    {
                        Debug.Log("S2C_ACTIVITY_CUBE");
                        ActivityCubeResponseProto packet = Client.Instance.DeserializeMsg<ActivityCubeResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TLA_CUBE_TransformResponse(ClientClass.S2C_BuildActivityCubeResponse(packet));
                    }
                    break;
                // The common rank list response is built by S2C_Build_ActivityRankInfo.
                case (int)ServerMsgDefine.SERVER_MSG_COMMON_RANK_LIST_RESPONSE:
                    {
                        Debug.Log("S2C_ACTIVITY_RANK_INFO");
                        ActivityRankResponseProto packet = Client.Instance.DeserializeMsg<ActivityRankResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_ACTIVITY_RANK_INFO(ClientClass.S2C_Build_ActivityRankInfo(packet));
                    }
                    break;
                // ActivitySpecialItemChangeProto and S2C_BuildSpecialItemChange are shared with
                // the next case; this one goes to the _Total handler.
                case (int)ServerMsgDefine.SERVER_MSG_ACTIVITY_EQUIP_SPECIAL_TOTAL:
                    {
                        Debug.Log("S2C_ACTIVITY_EQUIP_SPECIAL_TOTAL");
                        ActivitySpecialItemChangeProto packet = Client.Instance.DeserializeMsg<ActivitySpecialItemChangeProto>(protoMessage);
                        NetReceiverHandler.instance.HandleActivitySpecialItemChange_Total(ClientClass.S2C_BuildSpecialItemChange(packet));
                    }
                    break;
                // Same decode as the total case; the result goes to the non-total handler.
                case (int)ServerMsgDefine.SERVER_MSG_ACTIVITY_EQUIP_SPECIAL:
                    {
                        Debug.Log("S2C_ACTIVITY_EQUIP_SPECIAL");
                        ActivitySpecialItemChangeProto packet = Client.Instance.DeserializeMsg<ActivitySpecialItemChangeProto>(protoMessage);
                        NetReceiverHandler.instance.HandleActivitySpecialItemChange(ClientClass.S2C_BuildSpecialItemChange(packet));
                    }
                    break;
                // ActivityEquipResponseProto is converted by S2C_Build_ActivityEquipmentResponse.
                case (int)ServerMsgDefine.SERVER_MSG_ACTIVITY_EQUIP_INFO:
                    {
                        Debug.Log("S2C_ACTIVITY_EQUIP_INFO");
                        ActivityEquipResponseProto packet = Client.Instance.DeserializeMsg<ActivityEquipResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_ACTIVITY_EQUIPMENTINFO(ClientClass.S2C_Build_ActivityEquipmentResponse(packet));
                    }
                    break;
                // RefreshActivityEquipProto is built by S2C_Build_RefreshActivityEquip.
                case (int)ServerMsgDefine.SERVER_MSG_REFRESH_ACTIVITY_EQUIP:
                    {
                        Debug.Log("S2C_REFRESH_ACTIVITY_EQUIP");
                        RefreshActivityEquipProto packet = Client.Instance.DeserializeMsg<RefreshActivityEquipProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_REFRESH_ACTIVITY_EQUIPMENT(ClientClass.S2C_Build_RefreshActivityEquip(packet));
                    }
                    break;
                // The draw response is converted by S2C_Build_DrawActivityEquipmentResponse.
                case (int)ServerMsgDefine.SERVER_MSG_DRAW_ACTIVITY_EQUIP:
                    {
                        Debug.Log("S2C_DRAW_ACTIVITY_EQUIP");
                        DrawActivityEquipResponseProto packet = Client.Instance.DeserializeMsg<DrawActivityEquipResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_DRAW_EQUIPMENT_RESPONSE(ClientClass.S2C_Build_DrawActivityEquipmentResponse(packet));
                    }
                    break;
                // ActivityRetinueResponseProto is built by S2C_BuildActivityRetinueResponse.
                case (int)ServerMsgDefine.SERVER_MSG_ACTIVITY_RETINUEINFO:
                    {
                        Debug.Log("S2C_ACTIVITY_RETINUE_INFO");
                        ActivityRetinueResponseProto packet = Client.Instance.DeserializeMsg<ActivityRetinueResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_ACTIVITY_RETINUEINFO(ClientClass.S2C_BuildActivityRetinueResponse(packet));
                    }
                    break;
                // The retinue draw response is converted by S2C_BuildDrawActivityRetinueResponse.
                case (int)ServerMsgDefine.SERVER_MSG_DRAW_ACTIVITY_RETINUE:
                    {
                        Debug.Log("S2C_DRAW_ACTIVITY_RETINUE");
                        DrawActivityRetinueResponseProto packet = Client.Instance.DeserializeMsg<DrawActivityRetinueResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_DRAW_ACTIVITY_RETINUE(ClientClass.S2C_BuildDrawActivityRetinueResponse(packet));
                    }
                    break;
                // HegemonyEventStatusProto is built by S2C_Build_HegemonyEventStatus.
                case (int)ServerMsgDefine.SERVER_MSG_HEGEMONY_EVENT_STATUS:
                    {
                        Debug.Log("S2C_EVENT_HEGEMONY_EVENT_STATUS");
                        HegemonyEventStatusProto packet = Client.Instance.DeserializeMsg<HegemonyEventStatusProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_EVENT_STATUS(ClientClass.S2C_Build_HegemonyEventStatus(packet));
                    }
                    break;
                // The kingdom rank list is converted by S2C_Build_HegemonyKingdomRankList.
                case (int)ServerMsgDefine.SERVER_MSG_HEGEMONY_KINGDOM_RANK_LIST:
                    {
                        Debug.Log("S2C_EVENT_HEGEMONY_KINGDOM_RANK_LIST");
                        HegemonyKingdomRankListProto packet = Client.Instance.DeserializeMsg<HegemonyKingdomRankListProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_KINGDOM_RANK_LIST(ClientClass.S2C_Build_HegemonyKingdomRankList(packet));
                    }
                    break;
                // HegemonyOpponentListProto is built by S2C_Build_HegemonyOpponentList.
                case (int)ServerMsgDefine.SERVER_MSG_HEGEMONY_OPPONENT_LIST_RESPONSE:
                    {
                        Debug.Log("S2C_EVENT_HEGEMONY_OPPONENT_LIST");
                        HegemonyOpponentListProto packet = Client.Instance.DeserializeMsg<HegemonyOpponentListProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_OPPONENT_LIST(ClientClass.S2C_Build_HegemonyOpponentList(packet));
                    }
                    break;
                // A third reuse of the PvP attack result proto and builder.
                case (int)ServerMsgDefine.SERVER_MSG_HEGEMONY_ATTACK:
                    {
                        Debug.Log("S2C_EVENT_HEGEMONY_ATTACK");
                        PvPAttackResultProto packet = Client.Instance.DeserializeMsg<PvPAttackResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_ATTACK(ClientClass.S2C_Build_PvPAttackResult(packet));
                    }
                    break;
                // A third reuse of the PvP attack complete proto and builder.
                case (int)ServerMsgDefine.SERVER_MSG_HEGEMONY_ATTACK_COMPLETE:
                    {
                        Debug.Log("S2C_EVENT_HEGEMONY_ATTACK_COMPLETE");
                        PvPAttackCompleteResultProto packet = Client.Instance.DeserializeMsg<PvPAttackCompleteResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_ATTACK_COMPLETE(ClientClass.S2C_Build_PvPAttackCompleteResult(packet));
                    }
                    break;
                // The nobility level-up is built by S2C_Build_HegemonyNobilityLevelUp.
                case (int)ServerMsgDefine.SERVER_MSG_HEGEMONY_LEVEL_UP:
                    {
                        Debug.Log("S2C_EVENT_HEGEMONY_LEVEL_UP");
                        HegemonyNobilityLevelUpProto packet = Client.Instance.DeserializeMsg<HegemonyNobilityLevelUpProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_LEVEL_UP(ClientClass.S2C_Build_HegemonyNobilityLevelUp(packet));
                    }
                    break;
                // The land value arrives as one int.
                case (int)ServerMsgDefine.SERVER_MSG_HEGEMONY_LAND_CHANGE:
                    {
                        Debug.Log("S2C_EVENT_HEGEMONY_LAND_CHANGE");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_LAND_CHANGE(packet.value);
                    }
                    break;
                // The tax value arrives as one int.
                case (int)ServerMsgDefine.SERVER_MSG_HEGEMONY_TAX_CHANGE:
                    {
                        Debug.Log("S2C_EVENT_HEGEMONY_TAX_CHANGE");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_TAX_CHANGE(packet.value);
                    }
                    break;
                // HegemonyAttackHistoryProto is converted by S2C_Build_HegemonyAttackHistory.
                case (int)ServerMsgDefine.SERVER_MSG_HEGEMONY_ATTACK_HISTORY:
                    {
                        Debug.Log("S2C_EVENT_HEGEMONY_ATTACK_HISTORY");
                        HegemonyAttackHistoryProto packet = Client.Instance.DeserializeMsg<HegemonyAttackHistoryProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_ATTACK_HISTORY(ClientClass.S2C_Build_HegemonyAttackHistory(packet));
                    }
                    break;
                // No builder is used; tax and nextPermitGetTaxTime are passed as two raw fields in
                // that order.
                case (int)ServerMsgDefine.SERVER_MSG_HEGEMONY_GET_TAX:
                    {
                        Debug.Log("S2C_EVENT_HEGEMONY_GET_TAX");
                        HegemonyGetTaxProto packet = Client.Instance.DeserializeMsg<HegemonyGetTaxProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_GET_TAX(packet.tax, packet.nextPermitGetTaxTime);
                    }
                    break;
                // One int is forwarded to the defend formation handler.
                case (int)ServerMsgDefine.SERVER_MSG_HEGEMONY_CHANGE_DEFEND_FORMATION:
                    {
                        Debug.Log("S2C_EVENT_HEGEMONY_CHANGE_DEFEND_FORMATION");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_CHANGE_DEFEND_FORMATION(packet.value);
                    }
                    break;
                // The protect time arrives as a long, not an int, and is forwarded unchanged.
                case (int)ServerMsgDefine.SERVER_MSG_HEGEMONY_PROTECTTIME_CHANGE:
                    {
                        Debug.Log("S2C_EVENT_HEGEMONY_PROTECTTIME_CHANGE");
                        LongValueProto packet = Client.Instance.DeserializeMsg<LongValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_PROTECTTIME_CHANGE(packet.value);
                    }
                    break;
                // HegemonyScoreStatisticProto is built by S2C_Build_HegemonyScoreStatistic.
                case (int)ServerMsgDefine.SERVER_MSG_HEGEMONY_ADD_SCORE_STATISTIC:
                    {
                        Debug.Log("S2C_EVENT_HEGEMONY_ADD_SCORE_STATISTIC");
                        HegemonyScoreStatisticProto packet = Client.Instance.DeserializeMsg<HegemonyScoreStatisticProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_ADD_SCORE_STATISTIC(ClientClass.S2C_Build_HegemonyScoreStatistic(packet));
                    }
                    break;

                //---------??---夺宝奇兵新增消息----------------------------------------------------------------------  
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_TREASURE_STAGE_OPTIONS:
                    {
                        // TreasureStageOptionProto and its builder are shared with the treasure
                        // refresh case below.
                        Debug.Log("S2C_EVENT_TREASURE_STAGE_OPTIONS");
                        TreasureStageOptionProto packet = Client.Instance.DeserializeMsg<TreasureStageOptionProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_TREASURE_STAGE_OPTIONS(ClientClass.S2C_Build_TreasureStageOption(packet));
                    }
                    break;
                // The level rank list is built by S2C_Build_TreasureTotalLevelRankList.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_TREASURE_LEVEL_RANK_LIST:
                    {
                        Debug.Log("S2C_EVENT_TREASURE_LEVEL_RANK_LIST");
                        TreasureTotalLevelRankListProto packet = Client.Instance.DeserializeMsg<TreasureTotalLevelRankListProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_TREASURE_LEVEL_RANK_LIST(ClientClass.S2C_Build_TreasureTotalLevelRankList(packet));
                    }
                    break;
                // The piece count change is converted by
                // S2C_Build_TreasureTreasureLevelPieceNumChange.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_TREASURE_TREASURE_LEVEL_PIECE_NUM_CHANGE:
                    {
                        Debug.Log("S2C_EVENT_TREASURE_TREASURE_LEVEL_PIECE_NUM_CHANGE");
                        TreasureTreasureLevelPieceNumChangeProto packet = Client.Instance.DeserializeMsg<TreasureTreasureLevelPieceNumChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_TREASURE_TREASURE_LEVEL_PIECE_NUM_CHANGE(ClientClass.S2C_Build_TreasureTreasureLevelPieceNumChange(packet));
                    }
                    break;
                // TreasureHunterLevelChangeProto is built by S2C_Build_TreasureHunterLevelChange.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_TREASURE_HUNTER_LEVEL_CHANGE:
                    {
                        Debug.Log("S2C_EVENT_TREASURE_HUNTER_LEVEL_CHANGE");
                        TreasureHunterLevelChangeProto packet = Client.Instance.DeserializeMsg<TreasureHunterLevelChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_TREASURE_HUNTER_LEVEL_CHANGE(ClientClass.S2C_Build_TreasureHunterLevelChange(packet));
                    }
                    break;
                // Same proto and builder as the stage options case; only the refresh handler
                // differs.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_TREASURE_REFRESH:
                    {
                        Debug.Log("S2C_EVENT_TREASURE_REFRESH");
                        TreasureStageOptionProto packet = Client.Instance.DeserializeMsg<TreasureStageOptionProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_TREASURE_STAGE_OPTIONS_REFRESH(ClientClass.S2C_Build_TreasureStageOption(packet));
                    }
                    break;
                // TreasureScoreStatisticProto is built by S2C_Build_TreasureScoreStatistic.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_TREASURE_ADD_SCORE_STATISTIC:
                    {
                        Debug.Log("S2C_EVENT_TREASURE_ADD_SCORE_STATISTIC");
                        TreasureScoreStatisticProto packet = Client.Instance.DeserializeMsg<TreasureScoreStatisticProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_TREASURE_ADD_SCORE_STATISTIC(ClientClass.S2C_Build_TreasureScoreStatistic(packet));
                    }
                    break;
                // RaidbossKillRankListProto is built by S2C_Build_RaidbossKillRankList.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_RAIDBOSS_KILL_RANK_LIST:
                    {
                        Debug.Log("S2C_EVENT_RAIDBOSS_KILL_RANK_LIST");
                        RaidbossKillRankListProto packet = Client.Instance.DeserializeMsg<RaidbossKillRankListProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_RAIDBOSS_KILL_RANK_LIST(ClientClass.S2C_Build_RaidbossKillRankList(packet));
                    }
                    break;
                // Logs only; no payload is decoded.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_RAIDBOSS_KILL_SCORE_CHANGE:
                    Debug.Log("S2C_EVENT_RAIDBOSS_KILL_SCORE_CHANGE");
                    break;
                // RaidbossScoreStatisticProto is converted by S2C_Build_RaidbossScoreStatistic.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_RAIDBOSS_ADD_SCORE_STATISTIC:
                    {
                        Debug.Log("S2C_EVENT_RAIDBOSS_ADD_SCORE_STATISTIC");
                        RaidbossScoreStatisticProto packet = Client.Instance.DeserializeMsg<RaidbossScoreStatisticProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_RAIDBOSS_ADD_SCORE_STATISTIC(ClientClass.S2C_Build_RaidbossScoreStatistic(packet));
                    }
                    break;
                // The max-contwin rank list is built by S2C_Build_RaidpvpMaxContWinRankList.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_RAIDPVP_MAXCONTWIN_RANK_LIST:
                    {
                        Debug.Log("S2C_EVENT_RAIDPVP_MAXCONTWIN_RANK_LIST");
                        RaidpvpMaxContWinRankListProto packet = Client.Instance.DeserializeMsg<RaidpvpMaxContWinRankListProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_RAIDPVP_MAXCONTWIN_RANK_LIST(ClientClass.S2C_Build_RaidpvpMaxContWinRankList(packet));
                    }
                    break;
                // Logs only; no payload is decoded.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_RAIDPVP_MAXCONTWIN_CHANGE:
                    Debug.Log("S2C_EVENT_RAIDPVP_MAXCONTWIN_CHANGE");
                    break;
                // RaidpvpScoreStatisticProto is converted by S2C_Build_RaidpvpScoreStatistic.
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_RAIDPVP_ADD_SCORE_STATISTIC:
                    {
                        Debug.Log("S2C_EVENT_RAIDPVP_ADD_SCORE_STATISTIC");
                        RaidpvpScoreStatisticProto packet = Client.Instance.DeserializeMsg<RaidpvpScoreStatisticProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EVENT_RAIDPVP_ADD_SCORE_STATISTIC(ClientClass.S2C_Build_RaidpvpScoreStatistic(packet));
                    }
                    break;

                //---------??---体力相关----------------------------------------------------------------------  
                case (int)ServerMsgDefine.SERVER_MSG_VITALITY_INFO:
                    {
                        // VitalityProto is built by S2C_Build_VitalityInfo.
                        Debug.Log("S2C_VITALITY_GET_INFO");
                        VitalityProto packet = Client.Instance.DeserializeMsg<VitalityProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_VITALITY_INFO(ClientClass.S2C_Build_VitalityInfo(packet));
                    }
                    break;
                // The reward response is converted by S2C_Build_VitalityGetReward.
                case (int)ServerMsgDefine.SERVER_MSG_VITALITY_REWARD:
                    {
                        Debug.Log("S2C_VITALITY_GET_REWARD");
                        VitalityGetRewardProto packet = Client.Instance.DeserializeMsg<VitalityGetRewardProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_VITALITY_REWARD(ClientClass.S2C_Build_VitalityGetReward(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_VITALITY_ALERT_NUM://服务器计算已通知领取体力奖励的人数
                    {
                        Debug.Log("S2C_VITALITY_ALERT_NUM");
                        // The single int count is forwarded unchanged to
                        // Handle_VITALITY_ALERT_NUM.
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_VITALITY_ALERT_NUM(packet.value);
                    }
                    break;
                // Logged under a different label from the enum name; VitalityChangeProto is built
                // by S2C_Build_VitalityChange.
                case (int)ServerMsgDefine.SERVER_MSG_VITALITY_CHANGE:
                    {
                        Debug.Log("S2C_VITALITY_REACH");
                        VitalityChangeProto packet = Client.Instance.DeserializeMsg<VitalityChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_VITALITY_CHANGE(ClientClass.S2C_Build_VitalityChange(packet));
                    }
                    break;

                //--------??--限时目标----------------------------------------------------------------------  
                case (int)ServerMsgDefine.SERVER_MSG_SEVENDAYSTARGET_DAY:
                    {
                        // No builder is used; day, finishDay and rewardDay are passed as three
                        // separate arguments in that order.
                        Debug.Log("S2C_SEVENDAYSTARGET_DAY");
                        SevenDaysTargetDayProto packet = Client.Instance.DeserializeMsg<SevenDaysTargetDayProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SevenDayTarget_Day(packet.day, packet.finishDay, packet.rewardDay);
                    }
                    break;

                //--------??--限时商店----------------------------------------------------------------------  
                case (int)ServerMsgDefine.SERVER_MSG_SEVENDAYSSTORE_GET_INFO:
                    {
                        // SevenDaysStoreInfoProto is built by S2C_Build_SevenDaysStoreInfo.
                        Debug.Log("S2C_SEVENDAYSSTORE_GET_INFO");
                        SevenDaysStoreInfoProto packet = Client.Instance.DeserializeMsg<SevenDaysStoreInfoProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SevenDaysStoreGetInfo(ClientClass.S2C_Build_SevenDaysStoreInfo(packet));
                    }
                    break;
                // The buy result is converted by S2C_BuildSevenDaysStoreBuyResult.
                case (int)ServerMsgDefine.SERVER_MSG_SEVENDAYSSTORE_BUY:
                    {
                        Debug.Log("S2C_SEVENDAYSSTORE_BUY");
                        SevenDaysStoreBuyResultProto packet = Client.Instance.DeserializeMsg<SevenDaysStoreBuyResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SevenDaysStoreBuy(ClientClass.S2C_BuildSevenDaysStoreBuyResult(packet));
                    }
                    break;
                // The item count change is built by S2C_BuildSevenDaysStoreNumChange.
                case (int)ServerMsgDefine.SERVER_MSG_SEVENDAYSSTORE_ITEM_NUM_CHANGE:
                    {
                        Debug.Log("S2C_SEVENDAYSSTORE_ITEMNUM");

                        SevenDaysStoreNumChangeProto packet = Client.Instance.DeserializeMsg<SevenDaysStoreNumChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SevenDaysStoreItemNum(ClientClass.S2C_BuildSevenDaysStoreNumChange(packet));
                    }
                    break;
                //成就
                case (int)ServerMsgDefine.SERVER_MSG_ACHIEVEMENT_GET_INFO:
                    {
                        // AchievementProto is built by S2C_Build_AchievementInfo.
                        Debug.Log("S2C_ACHIEVEMENT_GET_INFO");
                        AchievementProto packet = Client.Instance.DeserializeMsg<AchievementProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_Achievement_Info(ClientClass.S2C_Build_AchievementInfo(packet));
                    }
                    break;
                // AchievementReachProto is converted by S2C_Build_AchievementReach.
                case (int)ServerMsgDefine.SERVER_MSG_ACHIEVEMENT_REACH:
                    {
                        Debug.Log("S2C_ACHIEVEMENT_REACH");
                        AchievementReachProto packet = Client.Instance.DeserializeMsg<AchievementReachProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_Achievement_Reach(ClientClass.S2C_Build_AchievementReach(packet));
                    }
                    break;
                // The reward result goes through S2C_AchiementGetRewardResult, spelled as written.
                case (int)ServerMsgDefine.SERVER_MSG_ACHIEVEMENT_GET_REWARD:
                    {
                        Debug.Log("S2C_ACHIEVEMENT_GET_REWARD");
                        AchievementGetRewardProto packet = Client.Instance.DeserializeMsg<AchievementGetRewardProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_Achievement_Get_Reward(ClientClass.S2C_AchiementGetRewardResult(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ACHIEVEMENT_POWER_CHANGE:
                    {
                        Debug.Log("S2C_ACHIEVEMENT_POWER_CHANGE");
                        LongValueProto intValueProto = Client.Instance.DeserializeMsg<LongValueProto>(protoMessage);
                    }
                    break;

                // SevenDaysInfoProto is built by S2C_Build_SevenDaysTargetInfo.
                case (int)ServerMsgDefine.SERVER_MSG_SEVENDAYSTARGET_GET_INFO:
                    {
                        Debug.Log("S2C_SEVENDAYSTARGET_GET_INFO");
                        SevenDaysInfoProto packet = Client.Instance.DeserializeMsg<SevenDaysInfoProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SevenDaysTarget_GetInfo(ClientClass.S2C_Build_SevenDaysTargetInfo(packet));
                    }
                    break;
                // The reward proto is converted by S2C_Build_SevenDaysGetReward.
                case (int)ServerMsgDefine.SERVER_MSG_SEVENDAYSTARGET_GET_REWARD:
                    {
                        Debug.Log("S2C_SEVENDAYSTARGET_GET_REWARD");
                        SevenDaysGetRewardProto packet = Client.Instance.DeserializeMsg<SevenDaysGetRewardProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SevenDaysTarget_GetReward(ClientClass.S2C_Build_SevenDaysGetReward(packet));
                    }
                    break;
                // SevenDaysReachProto is built by S2C_Build_SevenDaysReachInfo.
                case (int)ServerMsgDefine.SERVER_MSG_SEVENDAYSTARGET_REACH:
                    {
                        Debug.Log("S2C_SEVENDAYSTARGET_REACH");
                        SevenDaysReachProto packet = Client.Instance.DeserializeMsg<SevenDaysReachProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SevenDaysTarget_Reach(ClientClass.S2C_Build_SevenDaysReachInfo(packet));
                    }
                    break;
                // The alert count arrives as one int.
                case (int)ServerMsgDefine.SERVER_MSG_SEVENDAYSTARGET_ALERT_NUM:
                    {
                        Debug.Log("S2C_SEVENDAYS_ALERT_NUM");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SevenDaysTarget_AlertNum(packet.value);
                    }
                    break;
                // The achievement alert count arrives as one int.
                case (int)ServerMsgDefine.SERVER_MSG_ACHIEVEMENT_ALERT_NUM:
                    {
                        Debug.Log("S2C_ACHIEVEMENT_ALERT_NUM");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_Achievement_Alert_Num(packet.value);
                    }
                    break;

                //--------??--天龙活动----------------------------------------------------------------------  
                case (int)ServerMsgDefine.SERVER_MSG_TLA_GET_EXCHANGE_INFO:
                    {
                        // ActivityExchangeProto is built by S2C_Build_ActivityExchangeInfo.
                        Debug.Log("S2C_ACTIVITY_EXCHANGE_INFO");
                        ActivityExchangeProto packet = Client.Instance.DeserializeMsg<ActivityExchangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TLA_Exchange_Info(ClientClass.S2C_Build_ActivityExchangeInfo(packet));
                    }
                    break;
                // ActivityRechargeProto is converted by S2C_Build_ActivityRechargeInfo.
                case (int)ServerMsgDefine.SERVER_MSG_TLA_GET_RECHARGE_INFO:
                    {
                        Debug.Log("S2C_ACTIVITY_RECHARGE_INFO");
                        ActivityRechargeProto packet = Client.Instance.DeserializeMsg<ActivityRechargeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TLA_Recharge_Info(ClientClass.S2C_Build_ActivityRechargeInfo(packet));
                    }
                    break;
                // ActivitySeckillProto is built by S2C_Build_ActivitySecKillInfo.
                case (int)ServerMsgDefine.SERVER_MSG_TLA_GET_SECKILL_INFO:
                    {
                        Debug.Log("S2C_ACTIVITY_SECKILL_INFO");
                        ActivitySeckillProto packet = Client.Instance.DeserializeMsg<ActivitySeckillProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TLA_SecKill_Info(ClientClass.S2C_Build_ActivitySecKillInfo(packet));
                    }
                    break;
                // ActivityUpgradeProto is converted by S2C_Build_ActivityUpgradeInfo.
                case (int)ServerMsgDefine.SERVER_MSG_TLA_GET_UPGRADE_INFO:
                    {
                        Debug.Log("S2C_ACTIVITY_UPGRADE_INFO");
                        ActivityUpgradeProto packet = Client.Instance.DeserializeMsg<ActivityUpgradeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TLA_UpGrade_Info(ClientClass.S2C_Build_ActivityUpgradeInfo(packet));
                    }
                    break;
                // ActivitySpendProto is built by S2C_Build_ActivitySpendInfo.
                case (int)ServerMsgDefine.SERVER_MSG_TLA_GET_SPEND_INFO:
                    {
                        Debug.Log("S2C_ACTIVITY_SPEND_INFO");
                        ActivitySpendProto packet = Client.Instance.DeserializeMsg<ActivitySpendProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TLA_Spend_Info(ClientClass.S2C_Build_ActivitySpendInfo(packet));
                    }
                    break;
                // ActivityCubeProto is converted by S2C_Build_ActivityCubeInfo, separately from
                // the cube transform response case earlier.
                case (int)ServerMsgDefine.SERVER_MSG_TLA_GET_CUBE_INFO:
                    {
                        Debug.Log("S2C_ACTIVITY_CUBE_INFO");
                        ActivityCubeProto packet = Client.Instance.DeserializeMsg<ActivityCubeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TLA_Cube_Info(ClientClass.S2C_Build_ActivityCubeInfo(packet));
                    }
                    break;
                // ActivityLoginProto is built by S2C_Build_ActivityLoginInfo.
                case (int)ServerMsgDefine.SERVER_MSG_TLA_GET_LOGIN_INFO:
                    {
                        Debug.Log("S2C_ACTIVITY_LOGIN_INFO");
                        ActivityLoginProto packet = Client.Instance.DeserializeMsg<ActivityLoginProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TLA_Login_Info(ClientClass.S2C_Build_ActivityLoginInfo(packet));
                    }
                    break;
                // ActivityAltarProto is converted by S2C_Build_ActivityAltarInfo.
                case (int)ServerMsgDefine.SERVER_MSG_TLA_GET_ALTAR_INFO:
                    {
                        Debug.Log("S2C_ACTIVITY_ALTAR_INFO");
                        ActivityAltarProto packet = Client.Instance.DeserializeMsg<ActivityAltarProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TLA_Altar_Info(ClientClass.S2C_Build_ActivityAltarInfo(packet));
                    }
                    break;
                // EnterActivityProto is built by S2C_BuildEnterActivityResponse.
                case (int)ServerMsgDefine.SERVER_MSG_ENTER_ACTIVITY:
                    {
                        Debug.Log("S2C_ENTER_ACTIVITY");
                        EnterActivityProto packet = Client.Instance.DeserializeMsg<EnterActivityProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EnterActivityResponse(ClientClass.S2C_BuildEnterActivityResponse(packet));
                    }
                    break;
                // The announcement proto is converted by S2C_BuildActivityAnnouncementResponse.
                case (int)ServerMsgDefine.SERVER_MSG_ACTIVITY_ANNOUNCE_INFO:
                    {
                        Debug.Log("S2C_ACTIVITY_ANNOUNCE_INFO");
                        ActivityAnnounceProto packet = Client.Instance.DeserializeMsg<ActivityAnnounceProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_Activity_AnnounceInfo(ClientClass.S2C_BuildActivityAnnouncementResponse(packet));
                    }
                    break;
                // TimesTargetInfoProto is built by S2C_BuildTimesTargetInfo.
                case (int)ServerMsgDefine.SERVER_MSG_TIMESTARGET_GET_INFO:
                    {
                        Debug.Log("S2C_TIMESTARGET_GET_INFO");
                        TimesTargetInfoProto packet = Client.Instance.DeserializeMsg<TimesTargetInfoProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TimesTargetGetInfo(ClientClass.S2C_BuildTimesTargetInfo(packet));
                    }
                    break;
                // TimesGetRewardProto is converted by S2C_BuildTimesTargetGetReward.
                case (int)ServerMsgDefine.SERVER_MSG_TIMESTARGET_GET_REWARD:
                    {
                        Debug.Log("S2C_TIMESTARGET_GET_REWARD");
                        TimesGetRewardProto packet = Client.Instance.DeserializeMsg<TimesGetRewardProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TimesTargetGetReward(ClientClass.S2C_BuildTimesTargetGetReward(packet));
                    }
                    break;
                // TimesTargetReachProto is built by S2C_BuildTimesTargetReach.
                case (int)ServerMsgDefine.SERVER_MSG_TIMESTARGET_REACH:
                    {
                        Debug.Log("S2C_TIMESTARGET_REACH");
                        TimesTargetReachProto packet = Client.Instance.DeserializeMsg<TimesTargetReachProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TimesTargetReach(ClientClass.S2C_BuildTimesTargetReach(packet));
                    }
                    break;
                // Two ints from IntIntProto are passed in order to Handle_TimesTargetAlert.
                case (int)ServerMsgDefine.SERVER_MSG_TIMESTARGET_ALERT_NUM:
                    {
                        Debug.Log("S2C_TIMESTARGET_ALERT_NUM");
                        IntIntProto packet = Client.Instance.DeserializeMsg<IntIntProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TimesTargetAlert(packet.intValue1, packet.intValue2);
                    }
                    break;
                // TimesInfoProto is converted by S2C_BuildTimesBriefInfo.
                case (int)ServerMsgDefine.SERVER_MSG_TIMESTARGET_ID:
                    {
                        Debug.Log("S2C_TIMESTARGET_ID");
                        TimesInfoProto packet = Client.Instance.DeserializeMsg<TimesInfoProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TimesTargetID(ClientClass.S2C_BuildTimesBriefInfo(packet));
                    }
                    break;
                // The altar pray response is built by S2C_Build_ActivityPrayResponse.
                case (int)ServerMsgDefine.SERVER_MSG_TLA_GET_ALTAR:
                    {
                        Debug.Log("S2C_ACTIVITY_ALTAR");
                        ActivityAltarResponseProto packet = Client.Instance.DeserializeMsg<ActivityAltarResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TLA_Altar_PrayResponse(ClientClass.S2C_Build_ActivityPrayResponse(packet));
                    }
                    break;

                // The exchange result is converted by S2C_Build_ActivityExchangeExchangeResult.
                case (int)ServerMsgDefine.SERVER_MSG_TLA_GET_EXCHANGE:
                    {
                        Debug.Log("S2C_ACTIVITY_EXCHANGE_EXCHANGE");
                        ActivityExchangeExchangeResultProto packet = Client.Instance.DeserializeMsg<ActivityExchangeExchangeResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TLA_Exchange_ExchangeResult(ClientClass.S2C_Build_ActivityExchangeExchangeResult(packet));
                    }
                    break;
                // The recharge reward result goes through S2C_BuildAcvitiyRechargeGetRewardResult,
                // spelled as written.
                case (int)ServerMsgDefine.SERVER_MSG_TLA_GET_RECHARGE:
                    {
                        Debug.Log("S2C_ACTIVITY_RECHARGE_GET_REWARD");
                        ActivityRechargeGetRewardResultProto packet = Client.Instance.DeserializeMsg<ActivityRechargeGetRewardResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TLA_RechargeResult(ClientClass.S2C_BuildAcvitiyRechargeGetRewardResult(packet));
                    }
                    break;
                // The spend reward result is converted by S2C_BuildActivitySpendGetRewardResult.
                case (int)ServerMsgDefine.SERVER_MSG_TLA_GET_CONSUME:
                    {
                        Debug.Log("S2C_ACTIVITY_SPEND_GET_REWARD");
                        ActivitySpendGetRewardResultProto packet = Client.Instance.DeserializeMsg<ActivitySpendGetRewardResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TLA_ConsumeResult(ClientClass.S2C_BuildActivitySpendGetRewardResult(packet));
                    }
                    break;
                // The login reward result is built by S2C_BuildActivityLogInGetRewardResult.
                case (int)ServerMsgDefine.SERVER_MSG_TLA_GET_LOGIN:
                    {
                        Debug.Log("S2C_ACTIVITY_LOGIN_GET_REWARD");
                        ActivityLoginGetRewardResultProto packet = Client.Instance.DeserializeMsg<ActivityLoginGetRewardResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TLA_LoginResult(ClientClass.S2C_BuildActivityLogInGetRewardResult(packet));
                    }
                    break;
                // The upgrade reward result is converted by
                // S2C_BuildActivityUpgradeGetRewardResult.
                case (int)ServerMsgDefine.SERVER_MSG_TLA_GET_UPGRADE:
                    {
                        Debug.Log("S2C_ACTIVITY_UPGRADE_GET_REWARD");
                        ActivityUpgradeGetRewardResultProto packet = Client.Instance.DeserializeMsg<ActivityUpgradeGetRewardResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TLA_UpgradeResult(ClientClass.S2C_BuildActivityUpgradeGetRewardResult(packet));
                    }
                    break;

                //--------??--抢购----------------------------------------------------------------------  
                case (int)ServerMsgDefine.SERVER_MSG_TLA_SECKILL_BUY:
                    {
                        // The buy result is built by S2C_BuildSecKillBuyResult.
                        Debug.Log("S2C_ACTIVITY_SECKILL_BUY");
                        ActivitySeckillBuyResultProto packet = Client.Instance.DeserializeMsg<ActivitySeckillBuyResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TLA_SecKill_BuyResult(ClientClass.S2C_BuildSecKillBuyResult(packet));
                    }
                    break;
                // The remaining-count change is converted by S2C_BuildSecKillNumChange.
                case (int)ServerMsgDefine.SERVER_MSG_TLA_SECKILL_NUM_CHANGE:
                    {
                        Debug.Log("S2C_ACTIVITY_SECKILL_NUM_CHANGE");
                        ActivitySeckillNumChangeProto packet = Client.Instance.DeserializeMsg<ActivitySeckillNumChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TLA_SecKill_NumChange(ClientClass.S2C_BuildSecKillNumChange(packet));
                    }
                    break;
                // ActivityStatusProto is built by S2C_BuildTLAStatus.
                case (int)ServerMsgDefine.SERVER_MSG_TLA_STATUS:
                    {
                        Debug.Log("S2C_ACTIVITY_STATUS");
                        ActivityStatusProto packet = Client.Instance.DeserializeMsg<ActivityStatusProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TLA_Status(ClientClass.S2C_BuildTLAStatus(packet));
                    }
                    break;
                //积分赛
                case (int)ServerMsgDefine.SERVER_MSG_SEASON_RANK_LIST:
                    {
                        // Same RankListProto and builder as the event rank list case, routed to
                        // the season handler.
                        Debug.Log("S2C_SEASON_RANK_LIST");
                        RankListProto packet = Client.Instance.DeserializeMsg<RankListProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_SEASON_RANK_LIST(ClientClass.S2C_Build_RankList(packet));
                    }
                    break;
                // The reward report proto is built by S2C_Build_TalkingDataOnReward and passed to
                // its handler.
                case (int)ServerMsgDefine.SERVER_MSG_TALKING_DATA_ON_EVENT:
                    {
                        Debug.LogWarning("S2C_TALKING_DATA_ON_REWARD");
                        TalkingDataOnRewardProto packet = Client.Instance.DeserializeMsg<TalkingDataOnRewardProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TalkingData_Reward(ClientClass.S2C_Build_TalkingDataOnReward(packet));
                    }
                    break;
                // The purchase report proto is converted by S2C_BuildTalkingDataOnPurchase.
                case (int)ServerMsgDefine.SERVER_MSG_TALKING_DATA_ON_PURCHASE:
                    {
                        Debug.LogWarning("S2C_TALKING_DATA_ON_PURCHASE");
                        TalkingDataOnPurchaseProto packet = Client.Instance.DeserializeMsg<TalkingDataOnPurchaseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TalkingData_OnPurchase(ClientClass.S2C_BuildTalkingDataOnPurchase(packet));
                    }
                    break;

                case (int)ServerMsgDefine.SERVER_MSG_TALKING_DATA_CHARGE_SUCCESS:
                    {
                        // The log line is sent back to the server before decoding, so it goes out
                        // even if the decode below throws.
                        NetSender.instance.SEND_SERVERLOG("108:client receive S2C_TALKING_DATA_CHARGE_SUCCESS");
                        Debug.LogWarning("S2C_TALKING_DATA_CHARGE_SUCCESS");
                        TalkingDataChargeSuccessProto packet = Client.Instance.DeserializeMsg<TalkingDataChargeSuccessProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TalkingData_OnChargeSuccess(ClientClass.S2C_BuildTalkingDataChargeSuccess(packet));
                    }
                    break;
                // Decoded and forwarded without any local log line.
                case (int)ServerMsgDefine.SERVER_MSG_TALKING_DATA_ON_EVENT_X:
                    {
                        TalkingDataOnEventProto packet = Client.Instance.DeserializeMsg<TalkingDataOnEventProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TalkingData_OnEvent(ClientClass.S2C_BuildTalkingDataOnEvent(packet));
                    }
                    break;
                // No builder is used; the wire object EndBattleSkillResponseProto is passed
                // straight to the handler.
                case (int)ServerMsgDefine.SERVER_MSG_END_BATTLE_SKILL:
                    {
                        Debug.LogWarning("S2C_ENDBATTLE_SKILL");
                        EndBattleSkillResponseProto packet = Client.Instance.DeserializeMsg<EndBattleSkillResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleEndBattleSkillResponse(packet);
                    }
                    break;
                // WishResponseProto is built by S2C_BuildWishResponse.
                case (int)ServerMsgDefine.SERVER_MSG_WISH:
                    {
                        Debug.LogWarning("S2C_WISH_ITEM");
                        WishResponseProto packet = Client.Instance.DeserializeMsg<WishResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_WishResponse(ClientClass.S2C_BuildWishResponse(packet));
                    }
                    break;
                // Logged under a different label from the enum name; WishRankProto is converted by
                // S2C_BuildWishRankDetailList.
                case (int)ServerMsgDefine.SERVER_MSG_WISH_SET:
                    {
                        Debug.LogWarning("S2C_WISH_RANK");
                        WishRankProto packet = Client.Instance.DeserializeMsg<WishRankProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_WishRank(ClientClass.S2C_BuildWishRankDetailList(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RULE_UP:
                    {

                        // RuleUpLevelResponseProto is built by S2C_BuildRuleLevelResponse.
                        Debug.Log("S2C_RULE_UP");
                        RuleUpLevelResponseProto packet = Client.Instance.DeserializeMsg<RuleUpLevelResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_RuleUp(ClientClass.S2C_BuildRuleLevelResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_REALM_UP:
                    {
                        // RealmUpLevelResponseProto is converted by S2C_BuildRealmUpResponse.
                        Debug.Log("S2C_REALM_UP");
                        RealmUpLevelResponseProto packet = Client.Instance.DeserializeMsg<RealmUpLevelResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_RealmUp(ClientClass.S2C_BuildRealmUpResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RETINUE_MYRETINUE_ON:
                    {
                        // The retinue on and off cases and the weapon on and off cases each pair a
                        // response proto with its own builder.
                        Debug.LogWarning("S2C_RETINUE_MYRETINUE_ON");
                        RetinueMyRetinueOnResponse packet = Client.Instance.DeserializeMsg<RetinueMyRetinueOnResponse>(protoMessage);
                        NetReceiverHandler.instance.Handle_RetinueMyRetinue_On(ClientClass.S2C_BuildRetinueMyRetinueOn(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RETINUE_MYRETINUE_OFF:
                    {
                        // The off response is built by S2C_BuildRetinueMyRetinueOff.
                        Debug.LogWarning("S2C_RETINUE_MYRETINUE_OFF");
                        RetinueMyRetinueOffResponse packet = Client.Instance.DeserializeMsg<RetinueMyRetinueOffResponse>(protoMessage);
                        NetReceiverHandler.instance.Handle_RetinueMyRetinue_Off(ClientClass.S2C_BuildRetinueMyRetinueOff(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RETINUE_MYWEAPON_ON:
                    {
                        // RetinueMyWeaponOnResponse is converted by S2C_BuildRetinueMyWeaponOn.
                        Debug.LogWarning("S2C_RETINUE_MYWEAPON_ON");
                        RetinueMyWeaponOnResponse packet = Client.Instance.DeserializeMsg<RetinueMyWeaponOnResponse>(protoMessage);
                        NetReceiverHandler.instance.Handle_RetinueMyWeapon_On(ClientClass.S2C_BuildRetinueMyWeaponOn(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RETINUE_MYWEAPON_OFF:
                    {
                        // RetinueMyWeaponOffResponse is converted by S2C_BuildRetinueMyWeaponOff.
                        Debug.LogWarning("S2C_RETINUE_MYWEAPON_OFF");
                        RetinueMyWeaponOffResponse packet = Client.Instance.DeserializeMsg<RetinueMyWeaponOffResponse>(protoMessage);
                        NetReceiverHandler.instance.Handle_RetinueMyWeapon_Off(ClientClass.S2C_BuildRetinueMyWeaponOff(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RETINUE_RANKUP:
                    {
                        // S2C_BuildRetinueChange is called with four different proto types, here
                        // and in the star-up, level-up and awaken cases, so the overload is picked
                        // by parameter type.
                        Debug.LogWarning("S2C_RETINUE_RANKUP");
                        RetinueRankUpResponseProto packet = Client.Instance.DeserializeMsg<RetinueRankUpResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_Retinue_RankUp(ClientClass.S2C_BuildRetinueChange(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RETINUE_RUNESINLAY:
                    {
                        // The runes inlay response is built by S2C_BuildRetinueRunesInLay.
                        Debug.LogWarning("S2C_RETINUE_RUNESINLAY");
                        RetinueRunesInlayResponseProto packet = Client.Instance.DeserializeMsg<RetinueRunesInlayResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_Retinue_RunesInLay(ClientClass.S2C_BuildRetinueRunesInLay(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RETINUE_STARUP:
                    {
                        // Same builder as the rank-up case, resolved for
                        // RetinueStarUpResponseProto.
                        Debug.LogWarning("S2C_RETINUE_STARUP");
                        RetinueStarUpResponseProto packet = Client.Instance.DeserializeMsg<RetinueStarUpResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_Retinue_StarUp(ClientClass.S2C_BuildRetinueChange(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RETINUE_LEVELUP:
                    {
                        // Same builder again, resolved for RetinueLevelUpResponseProto.
                        Debug.LogWarning("S2C_RETINUE_LEVELUP");
                        RetinueLevelUpResponseProto packet = Client.Instance.DeserializeMsg<RetinueLevelUpResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_RetinueLevelUp(ClientClass.S2C_BuildRetinueChange(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RETINUE_INBATTLE:
                    {
                        // The in-battle response is converted by S2C_BuildRetinueInBattleResponse.
                        Debug.LogWarning("S2C_RETINUE_INBATTLE");
                        RetinueInBattleResponseProto packet = Client.Instance.DeserializeMsg<RetinueInBattleResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_RetinueInBattle(ClientClass.S2C_BuildRetinueInBattleResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RETINUE_COMPOSE:
                    {
                        // RetinueComposeResponseProto is built by S2C_BuildRetinueCompose.
                        Debug.LogWarning("S2C_RETINUE_COMPOSE");
                        RetinueComposeResponseProto packet = Client.Instance.DeserializeMsg<RetinueComposeResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_RetinueCompose(ClientClass.S2C_BuildRetinueCompose(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_WEAPON_COMPOSE:
                    {
                        // WeaponComposeResultProto is converted by S2C_BuildWeaponComposeResult.
                        Debug.LogWarning("S2C_WEAPON_COMPOSE");
                        WeaponComposeResultProto packet = Client.Instance.DeserializeMsg<WeaponComposeResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_WeaponCompose(ClientClass.S2C_BuildWeaponComposeResult(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RUNE_COMPOSE:
                    {
                        // The rune compose case decodes a proto named RuleComposeResultProto and
                        // builds it with S2C_BuildRuneComposeResult.
                        Debug.LogWarning("S2C_RUNE_COMPOSE");
                        RuleComposeResultProto packet = Client.Instance.DeserializeMsg<RuleComposeResultProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_RuneCompose(ClientClass.S2C_BuildRuneComposeResult(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RETINUE_LEVEL_EXPERIENCE_CHANGE:
                    {
                        // RetinueExpChangeProto is built by S2C_BuildRetinueExpInfo.
                        Debug.LogWarning("S2C_RETINUE_LEVEL_EXPERIENCE_CHANGE");
                        RetinueExpChangeProto packet = Client.Instance.DeserializeMsg<RetinueExpChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_RetinueLevelExpChange(ClientClass.S2C_BuildRetinueExpInfo(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RETINUE_INLAY_ONEKEY:
                    {
                        // The one-key inlay response is converted by S2C_BuildRetinueInLayOneKey.
                        Debug.LogWarning("S2C_RETINUE_INLAY_ONEKEY");
                        RetinueInlayOneKeyResponseProto packet = Client.Instance.DeserializeMsg<RetinueInlayOneKeyResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_RetinueInLayOneKey(ClientClass.S2C_BuildRetinueInLayOneKey(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RETINUE_DRAWCARD:
                    {
                        // One int is forwarded to Handle_Retinue_DrawCard.
                        Debug.Log("S2C_RETINUE_DRAWCARD");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_Retinue_DrawCard(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_DRAWCARD:
                    {
                        // DrawCardResponseProto is built by S2C_BuildDrawCardResponse.
                        Debug.Log("S2C_DRAWCARD");
                        DrawCardResponseProto packet = Client.Instance.DeserializeMsg<DrawCardResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_DrawCard(ClientClass.S2C_BuildDrawCardResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_STOREENTER:
                    {
                        // EnterStoreResponseProto is converted by S2C_BuildEnterStoreResponse.
                        Debug.Log("S2C_STOREENTER");
                        EnterStoreResponseProto packet = Client.Instance.DeserializeMsg<EnterStoreResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_StoreEnter(ClientClass.S2C_BuildEnterStoreResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_TALENT_CREATE:
                    {
                        // TalentCreateResponseProto is built by S2C_BuildTalentCreateResponse.
                        Debug.Log("S2C_TALENT_CREATE");
                        TalentCreateResponseProto packet = Client.Instance.DeserializeMsg<TalentCreateResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_Talent_Create(ClientClass.S2C_BuildTalentCreateResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_TATLENT_LEVELUP:
                    {
                        // The enum member is spelled TATLENT; the response is built by
                        // S2C_BuildTalentLevelUpResponse.
                        Debug.Log("S2C_TATLENT_LEVELUP");
                        TalentLevelupResponseProto packet = Client.Instance.DeserializeMsg<TalentLevelupResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_Talent_Levelup(ClientClass.S2C_BuildTalentLevelUpResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_TALENT_REMOVE:
                    {
                        // TalentRemoveResponseProto is converted by S2C_BuildTalentRemoveResponse.
                        Debug.Log("S2C_TALENT_REMOVE");
                        TalentRemoveResponseProto packet = Client.Instance.DeserializeMsg<TalentRemoveResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_Talent_Remove(ClientClass.S2C_BuildTalentRemoveResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_DIAMOND_CHANGE:
                    {
                        // Only the diamand field of DiamandChangeProto reaches
                        // Handle_DiamondChange.
                        Debug.Log("S2C_DIAMOND_CHANGE");
                        DiamandChangeProto packet = Client.Instance.DeserializeMsg<DiamandChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_DiamondChange(packet.diamand);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ARENATOKEN:
                    {
                        // Only the arenaToken field is passed on.
                        Debug.Log("S2C_ARENAATOKEN");
                        ArenaTokenChangeProto packet = Client.Instance.DeserializeMsg<ArenaTokenChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_ArenaTokenChange(packet.arenaToken);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_DAMAGETOKEN:
                    {
                        // Only the damageToken field is passed on.
                        Debug.Log("S2C_DAMAGETOKEN");
                        DamageTokenChangeProto packet = Client.Instance.DeserializeMsg<DamageTokenChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_DamageTokenChange(packet.damageToken);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_MYSTERYSTONE_ORIGINAL_CHANGE:
                    {
                        Debug.Log("S2C_MYSTERYSTONEORIGINAL ERROR 不应该再受到这条协议");
                        // Only the mysteryStoneOriginal field reaches
                        // Handle_MysteryStoneNumChange.
                        MysteryStoneOriginalChangeProto packet = Client.Instance.DeserializeMsg<MysteryStoneOriginalChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_MysteryStoneNumChange(packet.mysteryStoneOriginal);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_TALENTLOCK:
                    {
                        // TalentLockResponseProto is built by S2C_BuildTalentLockResponse.
                        Debug.Log("S2C_TALENTLOCK");
                        TalentLockResponseProto packet = Client.Instance.DeserializeMsg<TalentLockResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_TalentLock(ClientClass.S2C_BuildTalentLockResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_CHANGE_TALENT_TAB:
                    {
                        // Two ints from IntIntProto are passed in order to HandleChangeTalent.
                        Debug.Log("S2C_CHANGE_TALENT_TAB");
                        IntIntProto packet = Client.Instance.DeserializeMsg<IntIntProto>(protoMessage);
                        NetReceiverHandler.instance.HandleChangeTalent(packet.intValue1, packet.intValue2);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_TALENT_CHANGE:
                    {
                        // No builder is used; firstTabRemain, sencondTabRemain and humanTalent are
                        // passed as three raw fields in that order.
                        Debug.Log("S2C_TAlENT_CHANGe");
                        TalentChangeProto packet = Client.Instance.DeserializeMsg<TalentChangeProto>(protoMessage);
                        NetReceiverHandler.instance.HandleTalentChange(packet.firstTabRemain, packet.sencondTabRemain, packet.humanTalent);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_START_ARENA:
                    {
                        // StartArenaResponseProto is converted by S2C_BuildStartArenaResponse.
                        Debug.Log("S2C_START_ARENA");
                        StartArenaResponseProto packet = Client.Instance.DeserializeMsg<StartArenaResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_StartArena(ClientClass.S2C_BuildStartArenaResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_END_ARENA:
                    Debug.LogError("S2C_END_ARENA REMOVED");
                    {
                        // EndArenaResponseProto is built by S2C_BuildEndArenaResponse and
                        // forwarded to Handle_EndArena.
                        EndArenaResponseProto packet = Client.Instance.DeserializeMsg<EndArenaResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EndArena(ClientClass.S2C_BuildEndArenaResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_REFRESH_SHOP:
                    {
                        // RefreshShopResponseProto is converted by S2C_BuildRefreshShop.
                        Debug.Log("S2C_REFRESH_SHOP");
                        RefreshShopResponseProto packet = Client.Instance.DeserializeMsg<RefreshShopResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_RefreshShop(ClientClass.S2C_BuildRefreshShop(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_BUY_TIMES:
                    {
                        // BuyTimesResponseProto goes through S2C_BuildBuyItemResult.
                        Debug.Log("S2C_BUY_TIMES");
                        BuyTimesResponseProto packet = Client.Instance.DeserializeMsg<BuyTimesResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_BuyTimesResponse(ClientClass.S2C_BuildBuyItemResult(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_REFRESH_OPPONENT:
                    {
                        // RefreshOpponentResponseProto is built by S2C_BuildRefreshOpponentResult.
                        Debug.Log("S2C_REFRESH_OPPONENT");
                        RefreshOpponentResponseProto packet = Client.Instance.DeserializeMsg<RefreshOpponentResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_Refresh_Opponent(ClientClass.S2C_BuildRefreshOpponentResult(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ARENA_FORMATION_CHANGE:
                    {
                        // ArenaFormationChangeResponseProto and its builder are shared with the
                        // peak formation case below.
                        Debug.Log("S2C_ARENA_FORMATION_CHANGE");
                        ArenaFormationChangeResponseProto packet = Client.Instance.DeserializeMsg<ArenaFormationChangeResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleArenaFormationChangeResponse(ClientClass.S2C_BuildArenaFormationChangeResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_PEAK_SET_FORMATION:
                    {
                        // Same decode as the arena formation case; only the peak handler differs.
                        Debug.Log("S2C_PEAK_SET_FORMATION");
                        ArenaFormationChangeResponseProto packet = Client.Instance.DeserializeMsg<ArenaFormationChangeResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandlePeakFormationChangeResponse(ClientClass.S2C_BuildArenaFormationChangeResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_BUY_STAGEBOSS_TIMES:
                    {
                        // Same proto and builder as the hard-stage buy case, routed to the normal
                        // stage boss handler.
                        Debug.Log("S2C_BUY_STAGEBOSS_TIMES");
                        BuyBossTimesResponseProto packet = Client.Instance.DeserializeMsg<BuyBossTimesResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleBuyStageBossTimesResponse(ClientClass.S2C_BuildBuyStageBossResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_TOTALTIMES_RESET:
                    {
                        // ChallengeTimesProto is converted by S2C_BuildChallengeInfoList into the
                        // list the reset handler takes.
                        Debug.Log("S2C_TOTALTIMES_RESET");
                        ChallengeTimesProto packet = Client.Instance.DeserializeMsg<ChallengeTimesProto>(protoMessage);
                        NetReceiverHandler.instance.HandleTotalTimesReset(ClientClass.S2C_BuildChallengeInfoList(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_STAGEBOSSTIMES_RESET:
                    {
                        // No payload is read; HandleBossTimesReset takes no arguments.
                        Debug.Log("S2C_STAGEBOSSTIMES_RESET");
                        NetReceiverHandler.instance.HandleBossTimesReset();
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_CURRENT_OPPONENT:
                    {
                        // CurrentOpponentResponseProto is built by
                        // S2C_BuildGetCurrentOpponentResponse.
                        Debug.LogError("S2C_CURRENT_OPPONENT");
                        CurrentOpponentResponseProto packet = Client.Instance.DeserializeMsg<CurrentOpponentResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleGetCurrentOpponentResponse(ClientClass.S2C_BuildGetCurrentOpponentResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_DIAMONDBUY_COMMODITY:
                    {
                        // The commodity response is converted by
                        // S2C_BuildDiamondBuyCommodityResponse.
                        Debug.LogError("S2C_DIAMONDBUY_COMMODITY");
                        DiamondBuyCommodityResponseProto packet = Client.Instance.DeserializeMsg<DiamondBuyCommodityResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleDiamondBuyCommodityResponse(ClientClass.S2C_BuildDiamondBuyCommodityResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_START_GBL:
                    {
                        // EventGBLStartResponseProto is built by
                        // S2C_BuildEventGoblinStartResponse.
                        Debug.Log("S2C_START_GBL");
                        EventGBLStartResponseProto packet = Client.Instance.DeserializeMsg<EventGBLStartResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_Start_GBL(ClientClass.S2C_BuildEventGoblinStartResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_END_GBL:
                    {
                        // result is passed raw while the nested reward is converted by
                        // S2C_Build_Reward, so the handler takes two arguments.
                        Debug.Log("S2C_END_GBL");
                        EventGBLEndResponseProto packet = Client.Instance.DeserializeMsg<EventGBLEndResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleEndGBL(packet.result, ClientClass.S2C_Build_Reward(packet.reward));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ENTER_DAMAGE:
                    {
                        // EventDamageEnterResponseProto is converted by
                        // S2C_BuildDamageLadderEnterResponse.
                        Debug.Log("S2C_ENTER_DAMAGE");
                        EventDamageEnterResponseProto packet = Client.Instance.DeserializeMsg<EventDamageEnterResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleEnterDamageLadder(ClientClass.S2C_BuildDamageLadderEnterResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_START_DAMAGE:
                    {
                        // The start response is built by S2C_BuildDamageLadderStartResponse.
                        Debug.Log("S2C_START_DAMAGE");
                        EventDamageStartResponseProto packet = Client.Instance.DeserializeMsg<EventDamageStartResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleStartDamageLadder(ClientClass.S2C_BuildDamageLadderStartResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_END_DAMAGE:
                    {
                        // The end response is built by S2C_BuildDamageLadderEndResponse.
                        Debug.Log("S2C_END_DAMAGE");
                        EventDamageEndResponseProto packet = Client.Instance.DeserializeMsg<EventDamageEndResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleEndDamageLadder(ClientClass.S2C_BuildDamageLadderEndResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RANK_LIST:
                    {
                        // RankListResponseProto, not RankListProto, is decoded here and built by
                        // S2C_BuildRankListResponse.
                        Debug.Log("S2C_RANKLIST");
                        RankListResponseProto packet = Client.Instance.DeserializeMsg<RankListResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleRankList(ClientClass.S2C_BuildRankListResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_BUY_MONTHCARD:
                    {
                        // The month card response is converted by S2C_BuildBuyMonthCardResponse.
                        Debug.Log("S2C_BUY_MONTHCARD");
                        BuyMonthCardResponseProto packet = Client.Instance.DeserializeMsg<BuyMonthCardResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleBuyMonthCard(ClientClass.S2C_BuildBuyMonthCardResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_BUY_DIAMOND:
                    {
                        // BuyDiamandResponseProto is built by S2C_BuildBuyDiamondResponse.
                        Debug.Log("S2C_BUY_DIAMOND");
                        BuyDiamandResponseProto packet = Client.Instance.DeserializeMsg<BuyDiamandResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleBuyDiamond(ClientClass.S2C_BuildBuyDiamondResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_SOUL_CHANGE:
                    {
                        // One int is forwarded to HandleSoulChange.
                        Debug.Log("S2C_SOUL_CHANGE");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.HandleSoulChange(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_VIP_CHANGE:
                    {
                        // VipExpChangeProto is converted by S2C_BuildVIPExpChangeResponse.
                        Debug.Log("S2C_VIP_CHANGE");
                        VipExpChangeProto packet = Client.Instance.DeserializeMsg<VipExpChangeProto>(protoMessage);
                        NetReceiverHandler.instance.HandleVIPExpChange(ClientClass.S2C_BuildVIPExpChangeResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_FIRSTRECHARGE_REWARD:
                    {
                        // FirstRewardProto is built by S2C_BuildFirstChargeRewardResponse.
                        Debug.Log("S2C_FIRSTRECHARGE_REWARD");
                        FirstRewardProto packet = Client.Instance.DeserializeMsg<FirstRewardProto>(protoMessage);
                        NetReceiverHandler.instance.HandleFirstRechargeReward(ClientClass.S2C_BuildFirstChargeRewardResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_PLAYER_ALIVE:
                    {
                        // No payload is decoded; HandlePlayerAliveResponse takes no arguments.
                        Debug.LogError("S2C_PLAYER_ALIVE NOT Implemented");
                        NetReceiverHandler.instance.HandlePlayerAliveResponse();
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_BEGIN_SECRETPLACE_FIGHT:
                    {
                        // The begin-fight response is built by S2C_BuildSecretPlaceFightResponse.
                        Debug.Log("S2C_BEGIN_SECRETPLACE_FIGHT");
                        BeginSecretPlaceFightResponseProto packet = Client.Instance.DeserializeMsg<BeginSecretPlaceFightResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleBeginSecretPlaceFight(ClientClass.S2C_BuildSecretPlaceFightResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_END_SECRETPLACE_FIGHT:
                    {
                        // The end-fight response is converted by S2C_BuildEndSecretPlaceResponse.
                        Debug.Log("S2C_END_SECRETPLACE_FIHGT");
                        EndSecretPlaceFightResponseProto packet = Client.Instance.DeserializeMsg<EndSecretPlaceFightResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleEndSecretPlaceFight(ClientClass.S2C_BuildEndSecretPlaceResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RESET_SECRETPLACE:
                    {
                        // ResetResponseProto is built by S2C_BuildResetResponse.
                        Debug.Log("S2C_RESET_SECRETPLACE");
                        ResetResponseProto packet = Client.Instance.DeserializeMsg<ResetResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleSecretPlaceResetResponse(ClientClass.S2C_BuildResetResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_BEGIN_AUTO_UP:
                    {
                        // BeginAutoUpResponseProto is converted by S2C_BuildBeginAutoUpResponse.
                        Debug.Log("S2C_BEGIN_AUTO_UP");
                        BeginAutoUpResponseProto packet = Client.Instance.DeserializeMsg<BeginAutoUpResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleStartAutoUpResponse(ClientClass.S2C_BuildBeginAutoUpResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_END_AUTO_UP:
                    Debug.Log("S2C_END_AUTO_UP REMOVED");
                    {
                        // EndAutoUpResponseProto is built by S2C_BuildEndAutoUpResponse and
                        // forwarded to HandleEndAutoUpResponse.
                        EndAutoUpResponseProto packet = Client.Instance.DeserializeMsg<EndAutoUpResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleEndAutoUpResponse(ClientClass.S2C_BuildEndAutoUpResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_MINER_RESET:
                    {
                        // One int is forwarded to HandleMineReset.
                        Debug.Log("S2C_MINER_RESET");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.HandleMineReset(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RANK_CHANGE:
                    {
                        // RankPersonProto is converted by S2C_BuildRankChange.
                        Debug.Log("S2C_RANK_CHANGE");
                        RankPersonProto packet = Client.Instance.DeserializeMsg<RankPersonProto>(protoMessage);
                        NetReceiverHandler.instance.HandleRankChange(ClientClass.S2C_BuildRankChange(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_SECRETSTORE_REFRESH:
                    {
                        // The refresh response is built by S2C_BuildSecretStoreRefreshResponse.
                        Debug.Log("S2C_SECRETSTORE_REFRESH_ITEM");
                        StoreRefreshResponseProto packet = Client.Instance.DeserializeMsg<StoreRefreshResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleSecretStoreRefreshResponse(ClientClass.S2C_BuildSecretStoreRefreshResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_SECRETSTORE_BUY:
                    {
                        // The buy response is converted by S2C_BuildSecretStoreBuyItemResponse.
                        Debug.Log("S2C_SECRETSTORE_BUY");
                        StoreBuyItemResponseProto packet = Client.Instance.DeserializeMsg<StoreBuyItemResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleSecretStoreBuyItemRespose(ClientClass.S2C_BuildSecretStoreBuyItemResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_MINER_RESPONSE:
                    {
                        // MineResponseProto is built by S2C_BuildMineResponse.
                        Debug.Log("S2C_MINER_RESPONSE");
                        MineResponseProto packet = Client.Instance.DeserializeMsg<MineResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_Mine_Response(ClientClass.S2C_BuildMineResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_MINER_MANULRESET:
                    {
                        // ResetMinerResponseProto is converted by S2C_BuildMineManulRest.
                        Debug.Log("S2C_MINER_MANULRESET");
                        ResetMinerResponseProto packet = Client.Instance.DeserializeMsg<ResetMinerResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_Mine_ManulRest(ClientClass.S2C_BuildMineManulRest(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_MELT:
                    {
                        // MeltResponseProto is built by S2C_BuildMeltREsponse, spelled as written.
                        Debug.Log("S2C_BlackSmith_Melt");
                        MeltResponseProto packet = Client.Instance.DeserializeMsg<MeltResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_BlackSmith_Melt(ClientClass.S2C_BuildMeltREsponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_REBIRTH:
                    {
                        // RebirthResponseProto is converted by S2C_BuildRebirthResponse.
                        Debug.Log("S2C_BlackSmith_Rebirth");
                        RebirthResponseProto packet = Client.Instance.DeserializeMsg<RebirthResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_BlackSmith_Rebirth(ClientClass.S2C_BuildRebirthResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RULEMANA_CHANGE:
                    {
                        // Only the rulemana field is passed on, to the rune energy handler.
                        Debug.Log("S2C_RULEMANA_CHANGE");
                        RulemanaChangeProto packet = Client.Instance.DeserializeMsg<RulemanaChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_RuneEnergyChange(packet.rulemana);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_HANGUP_BEGIN:
                    {
                        // result and startTime are passed as two raw fields in that order.
                        Debug.Log("S2C_HANGUP_BEGIN");
                        HangupBeginResponseProto packet = Client.Instance.DeserializeMsg<HangupBeginResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_HangUpBegin(packet.result, packet.startTime);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_HANGUP_END:
                    {
                        // result, currentHangupTime and endTime are passed as three raw fields in
                        // that order.
                        Debug.Log("S2C_HANGUP_END");
                        HangupEndResponseProto packet = Client.Instance.DeserializeMsg<HangupEndResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_HangUpEnd(packet.result, packet.currentHangupTime, packet.endTime);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_HANGUP_BAGRECEIVE:
                    {
                        // The hang-up cases from here to the monster count case decode without
                        // logging; this one builds its payload with S2C_BuildHangUpBagReceive.
                        HangupBagReceiveProto packet = Client.Instance.DeserializeMsg<HangupBagReceiveProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_HangUpBagReveive(ClientClass.S2C_BuildHangUpBagReceive(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_HANGUP_ITEM_NUM_CHANGE:
                    {
                        // The item count change is converted by S2C_BuildHangUpItemNumChange.
                        HangupItemNumChangeProto packet = Client.Instance.DeserializeMsg<HangupItemNumChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_HangUpItemNumChange(ClientClass.S2C_BuildHangUpItemNumChange(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_HANGUP_GOLD_CHANGE:
                    {
                        // Hang-up gold arrives as a double, like the character gold change, and is
                        // forwarded unchanged.
                        DoubleValueProto packet = Client.Instance.DeserializeMsg<DoubleValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_HangUpGoldChange(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_HANGUP_EXP_CHANGE:
                    {
                        // Hang-up experience also arrives as a double.
                        DoubleValueProto packet = Client.Instance.DeserializeMsg<DoubleValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_HangUpExpChange(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_HANGUP_MONSTERNUM_CHANGE:
                    {
                        // The monster count arrives as one int.
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_HangUpMonsterNumChange(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_FUNCTION_LOCK_CHANGE:
                    {
                        // FunctionLockChangeProto is built by S2C_BuildFunctionUnlock.
                        Debug.Log("S2C_FUNCTION_LOCK_CHANGE");
                        FunctionLockChangeProto packet = Client.Instance.DeserializeMsg<FunctionLockChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_FunctionLock(ClientClass.S2C_BuildFunctionUnlock(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ACHIEVEMENT_BOSS_GET_REWARD:
                    {
                        // The boss achievement reward response is converted by
                        // S2C_BuildBossAchievementGetRewardResponse.
                        Debug.Log("S2C_Achivement_Boss_Get_Reward");
                        BossAchievementGetRewardResponseProto packet = Client.Instance.DeserializeMsg<BossAchievementGetRewardResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleAchievementBossGetReward(ClientClass.S2C_BuildBossAchievementGetRewardResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_FIX_SOUL:
                    {
                        // FixSoulResponseProto is built by S2C_Build_FixSoulResponseProto.
                        Debug.Log("S2C_FIX_SOUL");
                        FixSoulResponseProto packet = Client.Instance.DeserializeMsg<FixSoulResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleFixSoulResponse(ClientClass.S2C_Build_FixSoulResponseProto(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_REFRESH_BLACKMARKET:
                    {
                        // The black market response is converted by
                        // S2C_Build_RefreshBlackMarketResponseProto.
                        Debug.Log("S2C_REFRESH_BLACKMARKET");
                        RefreshBlackMarketResponseProto packet = Client.Instance.DeserializeMsg<RefreshBlackMarketResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleBlackMarketResponse(ClientClass.S2C_Build_RefreshBlackMarketResponseProto(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_HIT_POT:
                    {
                        // HitPotResponseProto is built by S2C_Build_HitPotResponseProto.
                        Debug.Log("S2C_HIT_POT");
                        HitPotResponseProto packet = Client.Instance.DeserializeMsg<HitPotResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleHitPotResponse(ClientClass.S2C_Build_HitPotResponseProto(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_CAPTURE_POT:
                    {
                        // CapturePotResponseProto is converted by
                        // S2C_Build_CapturePotResponseProto.
                        Debug.Log("S2C_CAPTURE_POT");
                        CapturePotResponseProto packet = Client.Instance.DeserializeMsg<CapturePotResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleCapturePotResponse(ClientClass.S2C_Build_CapturePotResponseProto(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UPTOOL_LEVEL:
                    {
                        // The tool level response is built by S2C_Build_UpToolLevelResponseProto.
                        Debug.Log("S2C_UPTOOL_LEVEL");
                        UpToolLevelResponseProto packet = Client.Instance.DeserializeMsg<UpToolLevelResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUpToolLevelResponse(ClientClass.S2C_Build_UpToolLevelResponseProto(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_MYSTERYCAVE:
                    {
                        // MysteryCaveResponseProto is converted by S2C_Build_MysteryCaveResponse.
                        Debug.Log("S2C_MYSTERYCAVE");
                        MysteryCaveResponseProto packet = Client.Instance.DeserializeMsg<MysteryCaveResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleMysteryCaveResponse(ClientClass.S2C_Build_MysteryCaveResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_MYSTERYCAVE_GETITEM:
                    {
                        // GetItemProto is built by S2C_Build_MysteryCaveGetItem.
                        Debug.Log("S2C_MYSTERYCAVE_GETITEM");
                        GetItemProto packet = Client.Instance.DeserializeMsg<GetItemProto>(protoMessage);
                        NetReceiverHandler.instance.HandleMysteryCaveGetItemResponse(ClientClass.S2C_Build_MysteryCaveGetItem(packet));
                    }
                    break;
                //神秘石头
                case (int)ServerMsgDefine.SERVER_MSG_OPERATION_MYSTERYSTONE:
                    {
                        // The stone operation response is converted by
                        // S2C_Build_OperateMysteryStone.
                        Debug.Log("S2C_OPERATION_MYSTERYSTONE");
                        OperationMysteryStoneResponseProto packet = Client.Instance.DeserializeMsg<OperationMysteryStoneResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleOperateMysteryStoneResponse(ClientClass.S2C_Build_OperateMysteryStone(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_SUMMON_CAIN:
                    {
                        // SummonCainResponseProto is built by S2C_Build_SummonCainResponse.
                        Debug.Log("S2C_SUMMON_CAIN");
                        SummonCainResponseProto packet = Client.Instance.DeserializeMsg<SummonCainResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleSummonCainResponse(ClientClass.S2C_Build_SummonCainResponse(packet));
                    }
                    break;

                case (int)ServerMsgDefine.SERVER_MSG_GAMBLE_STONE:
                    {
                        // GambleStoneResponseProto is converted by S2C_BuildGambleStoneResponse.
                        Debug.Log("S2C_GAMBLE_STONE");
                        GambleStoneResponseProto packet = Client.Instance.DeserializeMsg<GambleStoneResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleGambleStoneResponse(ClientClass.S2C_BuildGambleStoneResponse(packet));
                    }

                    break;
                case (int)ServerMsgDefine.SERVER_MSG_COMPOSE_STONE:
                    {
                        // StoneComposeProto is handled as a refine response, built by
                        // S2C_BuildGambleStoneRefineResponse.
                        Debug.Log("S2C_COMPOSE_STONE");
                        StoneComposeProto packet = Client.Instance.DeserializeMsg<StoneComposeProto>(protoMessage);
                        NetReceiverHandler.instance.HandleGambleStoneRefineResponse(ClientClass.S2C_BuildGambleStoneRefineResponse(packet));
                    }
                    break;

                case (int)ServerMsgDefine.SERVER_MSG_GUILD_STATUS:
                    {
                        // IntValuesProto carries a list; its values are passed straight to
                        // HandleGuildStatus.
                        Debug.Log("S2C_GUILD_STATUS");
                        IntValuesProto packet = Client.Instance.DeserializeMsg<IntValuesProto>(protoMessage);
                        NetReceiverHandler.instance.HandleGuildStatus(packet.values);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_FUNCTION_LOCK:
                    {
                        // Same list shape as the guild status case, passed to
                        // HandleServerFunctionLock.
                        Debug.Log("S2C_FUNCTION_LOCK");
                        IntValuesProto packet = Client.Instance.DeserializeMsg<IntValuesProto>(protoMessage);
                        NetReceiverHandler.instance.HandleServerFunctionLock(packet.values);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_FUNCTION_VERSION:
                    {
                        // The int is decoded before logging because the log line includes it.
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        Debug.LogError("S2C_FUNCTION_VERSION msg = " + packet.value.ToString());
                        NetReceiverHandler.instance.Handle_FunctionVersion(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ACTIVITY_DIAL_INFO:
                    {
                        // ActivityDialProto is built by S2C_BuildActivityDialInfo.
                        Debug.Log("S2C_ACTIVITY_DIAL_INFO");
                        ActivityDialProto packet = Client.Instance.DeserializeMsg<ActivityDialProto>(protoMessage);
                        NetReceiverHandler.instance.HandleActivityDialInfo(ClientClass.S2C_BuildActivityDialInfo(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ACTIVITY_DIAL_UPDATE:
                    {
                        // No builder is used; curTotalNum, nextNeedTotalNum and luckyInfo are
                        // passed as three raw fields in that order.
                        Debug.Log("S2C_DIAL_LUCKY_INFO_CHANGE");
                        ActivityDialTotalInfoProto packet = Client.Instance.DeserializeMsg<ActivityDialTotalInfoProto>(protoMessage);
                        NetReceiverHandler.instance.HandleActivityLuckyInfoChange(packet.curTotalNum, packet.nextNeedTotalNum, packet.luckyInfo);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ACTIVITY_RECHARGE_COUNT_CHANGE:
                    {
                        // The server-wide recharge count arrives as one int.
                        Debug.Log("S2C_DIAL_SERVERNUM_CHANGE");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.HandleActivityDial_ServerRechargeNumChange(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ACTIVITY_REMAINS:
                    {
                        // The remaining draw count is decoded first so the log line can show it.
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        Debug.Log("S2C_DIAL_REMAINTIMES_CHANGE msg = " + packet.value);
                        NetReceiverHandler.instance.HandleActivityDial_PlayerRemainsDrawTimesChange(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ACTIVITY_DRAW:
                    {
                        // The dial reward result is converted by S2C_BuildDialGetRewardResult.
                        Debug.Log("S2C_DIAL_DRAW");
                        ActivityDialGetRewardResultProto packet = Client.Instance.DeserializeMsg<ActivityDialGetRewardResultProto>(protoMessage);
                        NetReceiverHandler.instance.HandleActivityDial_DrawResult(ClientClass.S2C_BuildDialGetRewardResult(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ACTIVITY_CONTRACT_QUERRY:
                    {
                        // ContractRelationProto is shared by the query, approve and cancel cases.
                        // Each passes result raw and builds the nested contract with
                        // S2C_BuildActivityContractInfo.
                        Debug.Log("S2C_ACTIVITY_CONTRACT_QUERRY");
                        ContractRelationProto packet = Client.Instance.DeserializeMsg<ContractRelationProto>(protoMessage);
                        NetReceiverHandler.instance.HandleActivityContractQuery(packet.result, ClientClass.S2C_BuildActivityContractInfo(packet.contract));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ACTIVITY_CONTRACT_APPROVE:
                    {
                        // Same decode as the query case, sent to the approve handler.
                        Debug.Log("S2C_ACTIVITY_CONTRACT_APPROVE");
                        ContractRelationProto packet = Client.Instance.DeserializeMsg<ContractRelationProto>(protoMessage);
                        NetReceiverHandler.instance.HandleActivityContractApprove(packet.result, ClientClass.S2C_BuildActivityContractInfo(packet.contract));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ACTIVITY_CONTRACT_CANCEL:
                    {
                        // Same decode again, sent to the cancel handler.
                        Debug.Log("S2C_ACTIVITY_CONTRACT_CANCEL");
                        ContractRelationProto packet = Client.Instance.DeserializeMsg<ContractRelationProto>(protoMessage);
                        NetReceiverHandler.instance.HandleActivityContractCancel(packet.result, ClientClass.S2C_BuildActivityContractInfo(packet.contract));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ACTIVITY_CONTRACTINFO_CHANGE:
                    {
                        // ContractPlayerInfoProto is built by S2C_BuildActivityContractPlayerInfo.
                        Debug.Log("S2C_ACTIVITY_CONTRACTINFO_CHANGE");
                        ContractPlayerInfoProto packet = Client.Instance.DeserializeMsg<ContractPlayerInfoProto>(protoMessage);
                        NetReceiverHandler.instance.HandleActivityContractInfoChange(ClientClass.S2C_BuildActivityContractPlayerInfo(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ACITIVITY_CONTRACT_INFO:
                    {
                        // S2C_BuildActivityContractInfo is used here with the whole
                        // ActivityContractProto, not a nested field.
                        Debug.Log("S2C_ACTIVITY_CONTRACT_INFO");
                        ActivityContractProto packet = Client.Instance.DeserializeMsg<ActivityContractProto>(protoMessage);
                        NetReceiverHandler.instance.HandleActivityContractInfo(ClientClass.S2C_BuildActivityContractInfo(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ACTIVITY_SIGN_APPLY:
                    {
                        // One int is forwarded to the sign-apply handler.
                        Debug.Log("S2C_ACTIVITY_SIGN_APPLY");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.HandleActivityContractSignApply(packet.value);
                    }
                    break;
                //仙府
                case (int)ServerMsgDefine.SERVER_MSG_ENTER_BACKYARDMINE:
                    {
                        // BackyardMineProto is built by S2C_BuildBackyardMineInfo.
                        Debug.Log("S2C_ENTER_BACKYARDMINE");
                        BackyardMineProto packet = Client.Instance.DeserializeMsg<BackyardMineProto>(protoMessage);
                        NetReceiverHandler.instance.HandleEnterBackYardMine(ClientClass.S2C_BuildBackyardMineInfo(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UPGRADE_BACKYARDMINE:
                    {
                        // The upgrade response is converted by
                        // S2C_BuildBackYardMineUpgradeResponse.
                        Debug.Log("S2C_UPGRADE_BACKYARDMINE");
                        BackyardMineUpgradeResponseProto packet = Client.Instance.DeserializeMsg<BackyardMineUpgradeResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUpgradeBackYardResponse(ClientClass.S2C_BuildBackYardMineUpgradeResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_SHOW_BACKYARDMINE_REWARD:
                    {
                        // The show-reward proto is built by
                        // S2C_BuildBackyardMineShowRewardResponse.
                        Debug.Log("S2C_SHOW_BACKYARDMINE_REWARD");
                        BackyardMineShowRewardProto packet = Client.Instance.DeserializeMsg<BackyardMineShowRewardProto>(protoMessage);
                        NetReceiverHandler.instance.HandleShowBackYardReward(ClientClass.S2C_BuildBackyardMineShowRewardResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_GET_BACKYARDMINE_REWARD:
                    {
                        // The get-reward proto is converted by
                        // S2C_BuildBackyardMineGetRewardResponse.
                        Debug.Log("S2C_GET_BACKYARDMINE_REWARD");
                        BackyardMineGetRewardProto packet = Client.Instance.DeserializeMsg<BackyardMineGetRewardProto>(protoMessage);
                        NetReceiverHandler.instance.HandleGetBackYardReward(ClientClass.S2C_BuildBackyardMineGetRewardResponse(packet));
                    }
                    break;
                //兵临城下
                case (int)ServerMsgDefine.SERVER_MSG_ENTER_CLIFFMOUNTAIN:
                    {
                        // CliffMountainProto and S2C_BuildCliffMountainInfo are shared with the
                        // info change case further down.
                        Debug.Log("S2C_ENTER_CLIFFMOUNTAIN");
                        CliffMountainProto packet = Client.Instance.DeserializeMsg<CliffMountainProto>(protoMessage);
                        NetReceiverHandler.instance.HandleEnterCliffMountainInfo(ClientClass.S2C_BuildCliffMountainInfo(packet));
                    }
                    break;
                // Unlike most cases, this one assembles a fresh C_CliffMountainInfo instead of
                // passing the builder's result. Only its detail list is filled; every other field
                // keeps the value the constructor gives it.
                case (int)ServerMsgDefine.SERVER_MSG_OPEN_CLIFFMOUNTAIN:
                    {
                        Debug.Log("S2C_OPEN_CLIFFMOUNTAIN");
                        OpenCliffMountainResponseProto packet = Client.Instance.DeserializeMsg<OpenCliffMountainResponseProto>(protoMessage);
                        C_CliffMountainInfo info = new C_CliffMountainInfo();
                        // Clearing the new object's list ensures the handler sees exactly the
                        // details from this response, whatever the constructor put in it.
                        info.mountainDetailInfoList.Clear();
                        // The builder's result is used only for its detailInfoList; with three
                        // entries there, the list ends with the same three entries in the same
                        // order.
                        info.mountainDetailInfoList.AddRange(ClientClass.S2C_BuildOpenCliffMountainResponse(packet).detailInfoList);
                        Debug.LogError("info.mountainDetailInfoList Count = " + info.mountainDetailInfoList.Count);
                        // result comes from the raw packet and is passed alongside the assembled
                        // info.
                        NetReceiverHandler.instance.HandleOpenCliffMountainResponse(packet.result, info);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ROB_CLIFFMOUNTAIN:
                    {
                        // RobMineResponseProto is built by S2C_BuildRobMineResponse.
                        Debug.Log("S2C_ROB_CLIFFMOUNTAIN");
                        RobMineResponseProto packet = Client.Instance.DeserializeMsg<RobMineResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleRobCliffMountainResponse(ClientClass.S2C_BuildRobMineResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_TAKEorGIVEUP_CLIFFMOUNTAIN:
                    {
                        // The take-or-give-up response is converted by
                        // S2C_BuildTakeOrGiveUpMineResponse.
                        Debug.Log("S2C_TAKEorGIVEUP_CLIFFMOUNTAIN");
                        TakeOrGiveUpResponseProto packet = Client.Instance.DeserializeMsg<TakeOrGiveUpResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleTakeOrGiveUpCliffMountain(ClientClass.S2C_BuildTakeOrGiveUpMineResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_SHOW_CLIFFMOUNTAIN_REWARD:
                    {
                        // The show-reward proto is built by
                        // S2C_BuildCliffMountainShowRewardResponse.
                        Debug.Log("S2C_SHOW_CLIFFMOUNTAIN_REWARD");
                        CliffMountainShowRewardProto packet = Client.Instance.DeserializeMsg<CliffMountainShowRewardProto>(protoMessage);
                        NetReceiverHandler.instance.HandleShowCliffMountainReward(ClientClass.S2C_BuildCliffMountainShowRewardResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_GET_CLIFFMOUNTAIN_REWARD:
                    {
                        // The get-reward proto is converted by
                        // S2C_BuildCliffmountainGetRewardResponse.
                        Debug.Log("S2C_GET_CLIFFMOUNTAIN_REWARD");
                        CliffMountainGetRewardProto packet = Client.Instance.DeserializeMsg<CliffMountainGetRewardProto>(protoMessage);
                        NetReceiverHandler.instance.HandleGetCliffMountainReward(ClientClass.S2C_BuildCliffmountainGetRewardResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_REFREASH_CLIFFMOUNTAIN:
                    {
                        // The refresh response is built by S2C_BuildRefreshCliffMountainResponse.
                        Debug.Log("S2C_REFREASH_CLIFFMOUNTAIN");
                        RefreshCliffMountainResponseProto packet = Client.Instance.DeserializeMsg<RefreshCliffMountainResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleRefreshCliffMountainResponse(ClientClass.S2C_BuildRefreshCliffMountainResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_CLIFFMOUNTAIN_INFO_CHANGE:
                    {
                        // Same proto and builder as the enter case; only the change handler
                        // differs.
                        Debug.Log("S2C_CLIFFMOUNTAIN_INFO_CHANGE");
                        CliffMountainProto packet = Client.Instance.DeserializeMsg<CliffMountainProto>(protoMessage);
                        NetReceiverHandler.instance.HandleCliffMountainInfoChange(ClientClass.S2C_BuildCliffMountainInfo(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ENTER_ALCHEMY:
                    {
                        // AlchemyProto and S2C_BuildAlchemyInfo are reused by the alchemy refresh
                        // case below.
                        Debug.Log("S2C_ENTER_ALCHEMY");
                        AlchemyProto packet = Client.Instance.DeserializeMsg<AlchemyProto>(protoMessage);
                        NetReceiverHandler.instance.HandleEnterAlchemy(ClientClass.S2C_BuildAlchemyInfo(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ALCHEMY:
                    {
                        // AlchemyResponseProto is converted by S2C_BuildAlchemyResponse.
                        Debug.Log("S2C_ALCHEMY");
                        AlchemyResponseProto packet = Client.Instance.DeserializeMsg<AlchemyResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleAlchemy(ClientClass.S2C_BuildAlchemyResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ALCHEMY_BREAK:
                    {
                        // The break response is built by S2C_BuildAlchemyBreakResponse.
                        Debug.Log("S2C_ALCHEMY_BREAK");
                        AlchemyBreakResponseProto packet = Client.Instance.DeserializeMsg<AlchemyBreakResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleAlchemyBreak(ClientClass.S2C_BuildAlchemyBreakResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ALCHEMY_REFRESH:
                    {
                        // result is passed raw, and the nested alchemy field is built with the
                        // same builder as the enter case.
                        Debug.Log("S2C_ALCHEMY_REFRESH");
                        AlchemyRefreshProto packet = Client.Instance.DeserializeMsg<AlchemyRefreshProto>(protoMessage);
                        NetReceiverHandler.instance.HandleAlchemyRefresh(packet.result, ClientClass.S2C_BuildAlchemyInfo(packet.alchemy));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ACTIVITY_NEWCUBE_INFO:
                    {
                        // ActivityNewCubeProto is built by S2C_BuildActivityNewCubeInfo.
                        Debug.Log("S2C_ACTIVITY_NEWCUBE_INFO");
                        ActivityNewCubeProto packet = Client.Instance.DeserializeMsg<ActivityNewCubeProto>(protoMessage);
                        NetReceiverHandler.instance.HandleActivityNewCubeInfo(ClientClass.S2C_BuildActivityNewCubeInfo(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ACTIVITY_NEWCUBE_DRAW:
                    {
                        // The draw response is converted by S2C_BuildActivityNewCubeDrawResponse.
                        Debug.Log("S2C_ACTIVITY_NEWCUBE_DRAW");
                        ActivityNewCubeResponseProto packet = Client.Instance.DeserializeMsg<ActivityNewCubeResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleActivityNewCubeDraw(ClientClass.S2C_BuildActivityNewCubeDrawResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ACTIVITY_ONCERECHARGE_INFO:
                    {
                        // ActivityOnceRechargeProto is built by S2C_BuildActivitySingleChargeInfo.
                        Debug.Log("S2C_ACTIVITY_ONCERECHARGE_INFO");
                        ActivityOnceRechargeProto packet = Client.Instance.DeserializeMsg<ActivityOnceRechargeProto>(protoMessage);
                        NetReceiverHandler.instance.HandelActivityOnceRechargeInfo(ClientClass.S2C_BuildActivitySingleChargeInfo(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ACTIVITY_ONCERECHARGE_GETREWARD:
                    {
                        // The get-reward result is converted by
                        // S2C_BuildActivitySingleChargeGetRewardResponse.
                        Debug.Log("S2C_ACTIVITY_ONCERECHARGE_GETREWARD");
                        ActivityOnceRechargeGetRewardResultProto packet = Client.Instance.DeserializeMsg<ActivityOnceRechargeGetRewardResultProto>(protoMessage);
                        NetReceiverHandler.instance.HandleActvitiyOnceRechargeGetReward(ClientClass.S2C_BuildActivitySingleChargeGetRewardResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_PLANES_ENTER:
                    {
                        // PlanesVoteProto and S2C_Build_PlanesVote serve this case and the next
                        // two; only the handler differs.
                        Debug.Log("S2C_PLANES_ENTER");
                        PlanesVoteProto packet = Client.Instance.DeserializeMsg<PlanesVoteProto>(protoMessage);
                        NetReceiverHandler.instance.HandlePlanesEnter(ClientClass.S2C_Build_PlanesVote(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_PLANES_VOTE:
                    {
                        // Same decode as the enter case, sent to the vote handler.
                        Debug.Log("S2C_PLANES_VOTE");
                        PlanesVoteProto packet = Client.Instance.DeserializeMsg<PlanesVoteProto>(protoMessage);
                        NetReceiverHandler.instance.HandlePlanesVote(ClientClass.S2C_Build_PlanesVote(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_PLANES_REFRESH_VOTE:
                    {
                        // Same decode again, sent to the refresh-vote handler.
                        Debug.Log("S2C_PLANES_REFRESH_VOTE");
                        PlanesVoteProto packet = Client.Instance.DeserializeMsg<PlanesVoteProto>(protoMessage);
                        NetReceiverHandler.instance.HandlePlanesRefreshVote(ClientClass.S2C_Build_PlanesVote(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_BELIEF_INFO:
                    {
                        // BeliefProto is built by S2C_BuildBeliefInfo.
                        Debug.Log("S2C_BELIEF_INFO");
                        BeliefProto packet = Client.Instance.DeserializeMsg<BeliefProto>(protoMessage);
                        NetReceiverHandler.instance.HandleBeliefInfo(ClientClass.S2C_BuildBeliefInfo(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_BELIEF_GO:
                    {
                        // BeliefGoResultProto is converted by S2C_BuildBeliefGoResult.
                        Debug.Log("S2C_BELIEF_GO");
                        BeliefGoResultProto packet = Client.Instance.DeserializeMsg<BeliefGoResultProto>(protoMessage);
                        NetReceiverHandler.instance.HandleBeliefGoResponse(ClientClass.S2C_BuildBeliefGoResult(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_BELIEF_BUILD:
                    {
                        // The structure upgrade response is built by
                        // S2C_BuildBeliefUpgradeStructureResponse.
                        Debug.Log("S2C_BELIEF_BUILD");
                        BeliefUpgradeSturctureResponseProto packet = Client.Instance.DeserializeMsg<BeliefUpgradeSturctureResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleBeliefBuildResponse(ClientClass.S2C_BuildBeliefUpgradeStructureResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_BELIEF_FIGHT_END:
                    {
                        // The fight end response is converted by S2C_BuildBeliefFightEndResponse.
                        Debug.Log("S2C_BELIEF_FIGHT_END");
                        BeliefFigheEndResponseProto packet = Client.Instance.DeserializeMsg<BeliefFigheEndResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleBeliefFightEndResponse(ClientClass.S2C_BuildBeliefFightEndResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_BELIEF_BELIEFVALUE_CHANGE:
                    {
                        // The belief value arrives as one int.
                        Debug.Log("S2C_BELIEF_BELIEFVALUE_CHANGE");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.HandleBeliefValue_Change(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_BELIEF_BUY_DICE:
                    {
                        // No builder is used; result, buyDiceNumToday, buyMobileDiceNumToday and
                        // diceNum are passed in that order.
                        Debug.Log("S2C_BELIEF_BUY_DICE");
                        BeliefBuyDiceResponseProto packet = Client.Instance.DeserializeMsg<BeliefBuyDiceResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleBuyDiceResponse(packet.result, packet.buyDiceNumToday, packet.buyMobileDiceNumToday, packet.diceNum);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_BELIEF_TRAVEL:
                    {
                        // BeliefTravelResultProto is built by S2C_BuildBeliefTravelResult.
                        Debug.Log("S2C_BELIEF_TRAVEL");
                        BeliefTravelResultProto packet = Client.Instance.DeserializeMsg<BeliefTravelResultProto>(protoMessage);
                        NetReceiverHandler.instance.HandleBeliefTravelResponse(ClientClass.S2C_BuildBeliefTravelResult(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_GODHOOD_SET:
                    {
                        // GodhoodSetResponseProto is converted by S2C_BuildGodHoodSetResponse.
                        Debug.Log("S2C_GodHood_Set");
                        GodhoodSetResponseProto packet = Client.Instance.DeserializeMsg<GodhoodSetResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleGodHoodSetResponse(ClientClass.S2C_BuildGodHoodSetResponse(packet));
                    }
                    break;

                case (int)ServerMsgDefine.SERVER_MSG_GODHOOD_REFRESH:
                    {
                        // The refresh response is built by S2C_BuildGodHoodRefreshResponse.
                        Debug.Log("S2C_GodHood_Refresh");
                        GodhoodRefreshResponseProto packet = Client.Instance.DeserializeMsg<GodhoodRefreshResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleGodHoodRefreshResponse(ClientClass.S2C_BuildGodHoodRefreshResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_GODHOOD_REFRESH_CONFIRM:
                    {
                        // The refresh confirm response is converted by
                        // S2C_BuildGodHoodRefreshConfirmResponse.
                        Debug.Log("S2C_GodHood_Refresh_Confirm");
                        GodhoodRefreshConfirmResponseProto packet = Client.Instance.DeserializeMsg<GodhoodRefreshConfirmResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleGodHoodRefreshConfirmResponse(ClientClass.S2C_BuildGodHoodRefreshConfirmResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_GODHOOD_CHANGE:
                    {
                        // GodhoodsProto is built by S2C_BuildGodHoodsInfo.
                        Debug.Log("S2C_GodHood_Change");
                        GodhoodsProto packet = Client.Instance.DeserializeMsg<GodhoodsProto>(protoMessage);
                        NetReceiverHandler.instance.HandleGodHoodChange(ClientClass.S2C_BuildGodHoodsInfo(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ONEKEY_ITEMS_CHANGE:
                    {
                        // result is passed raw next to the object built from the same packet by
                        // S2C_BuildOneKeyItemNumChange.
                        Debug.Log("S2C_OnKey_Item_Num_Change");
                        OneKeyItemsChangeProto packet = Client.Instance.DeserializeMsg<OneKeyItemsChangeProto>(protoMessage);
                        NetReceiverHandler.instance.HandleOneKeyItemNumChange(packet.result, ClientClass.S2C_BuildOneKeyItemNumChange(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ACTIVITY_GET_RANK_INFO:
                    {
                        // ActivityRankProto is converted by S2C_BuildActivityGetRankInfo.
                        Debug.Log("S2C_ACTIVITY_GET_RANK_INFO");
                        ActivityRankProto packet = Client.Instance.DeserializeMsg<ActivityRankProto>(protoMessage);
                        NetReceiverHandler.instance.HandleActivityGetRankInfo(ClientClass.S2C_BuildActivityGetRankInfo(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_SOUL_CONVERT:
                    {
                        // No builder is used; six fields go to the handler in order: result,
                        // source soul id and fragment count, target soul id and fragment count,
                        // then convertNum.
                        Debug.Log("S2C_SOUL_CONVERT");
                        SoulConvertResponseProto packet = Client.Instance.DeserializeMsg<SoulConvertResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleSoulConvertResponse(packet.result, packet.sourceSoulId, packet.sourceFregmentNum, packet.targetSoulId, packet.targetFregmentNum, packet.convertNum);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RESET_GREATESP:
                    {
                        // The reset response is built by S2C_Build_ResetGreateSPResponse.
                        Debug.Log("S2C_RESET_GREATESP");
                        ResetGreateSPResponseProto packet = Client.Instance.DeserializeMsg<ResetGreateSPResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleResetGrandSecretResponse(ClientClass.S2C_Build_ResetGreateSPResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_BATTLE_GREATESP:
                    {
                        // BattleSecretPlaceResponseProto is converted by
                        // S2C_BuildBattleGreatSPRepsonse.
                        Debug.Log("S2C_BATTLE_GREATESP");
                        BattleSecretPlaceResponseProto packet = Client.Instance.DeserializeMsg<BattleSecretPlaceResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleBattleGreateSPResponse(ClientClass.S2C_BuildBattleGreatSPRepsonse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_GSP_FORMATION_CHANGE:
                    {
                        // The formation change response is built by
                        // S2C_BuildGrandSecretFormationChangeResponse.
                        Debug.Log("S2C_GSP_FORMATION_CHANGE");
                        GSPFormationChangeResponseProto packet = Client.Instance.DeserializeMsg<GSPFormationChangeResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleGSPFormationChange(ClientClass.S2C_BuildGrandSecretFormationChangeResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_GSP_AUTOUP:
                    {
                        // The auto-up response is converted by S2C_BuildGSPAutoUpResponse.
                        Debug.Log("S2C_GSP_AUTOUP");
                        AutoUpGreateSPResponseProto packet = Client.Instance.DeserializeMsg<AutoUpGreateSPResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleGSPAutoUp(ClientClass.S2C_BuildGSPAutoUpResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_MYSTERYSTONE_CHANGE:
                    {
                        // MysteryStoneInfoProto is built by S2C_Build_MysteryStoneInfo.
                        Debug.Log("S2C_MYSTERYSTONE_CHANGE");
                        MysteryStoneInfoProto packet = Client.Instance.DeserializeMsg<MysteryStoneInfoProto>(protoMessage);
                        NetReceiverHandler.instance.HandleMysterStoneNumChange(ClientClass.S2C_Build_MysteryStoneInfo(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ONKEY_APRAT:
                    {
                        // The proto type name starts lowercase as oneKeyApartResponseProto; its
                        // builder is S2C_Build_MysteryStoneOneBtnApartResult.
                        Debug.Log("S2C_ONKEY_APRAT");
                        oneKeyApartResponseProto packet = Client.Instance.DeserializeMsg<oneKeyApartResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleMysteryStoneOneKeyApart(ClientClass.S2C_Build_MysteryStoneOneBtnApartResult(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_REFRESH_WANTEDLIST:
                    {
                        // WantedRefreshResponseProto is converted by S2C_Build_RefreshWanted.
                        Debug.Log("S2C_REFRESH_WANTEDLIST");
                        WantedRefreshResponseProto packet = Client.Instance.DeserializeMsg<WantedRefreshResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_RefreshWantedList(ClientClass.S2C_Build_RefreshWanted(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_BEGIN_WANTEDBOSS:
                    {
                        // The battle begin response is built by S2C_Build_WantedBattleBegin.
                        Debug.Log("S2C_BEGIN_WANTEDBOSS");
                        WantedBattleBeginResponseProto packet = Client.Instance.DeserializeMsg<WantedBattleBeginResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_BeginWantedBoss(ClientClass.S2C_Build_WantedBattleBegin(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_END_WANTEDBOSS:
                    {
                        // The battle end response is converted by S2C_Build_WantedBattleEnd.
                        Debug.Log("S2C_END_WANTEDBOSS");
                        WantedBattleEndResponseProto packet = Client.Instance.DeserializeMsg<WantedBattleEndResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_EndWantedBoss(ClientClass.S2C_Build_WantedBattleEnd(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_SHAREWANTED:
                    {
                        // Only the result field of the share response is passed on.
                        Debug.Log("S2C_SHARE_WANTED");
                        WantedBossShareResponseProto packet = Client.Instance.DeserializeMsg<WantedBossShareResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_ShareWanted(packet.result);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_BOSSOPERATE:
                    {
                        // BossOperateResponseProto is built by S2C_Build_BossOperate.
                        Debug.Log("S2C_BOSS_OPERATE");
                        BossOperateResponseProto packet = Client.Instance.DeserializeMsg<BossOperateResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_BossOpreate(ClientClass.S2C_Build_BossOperate(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_BOSSINFO_CHANGE:
                    {
                        // BossInfoChangeProto is converted by S2C_Build_BossListChange.
                        Debug.Log("S2C_BOSSINFO_CHANGE");
                        BossInfoChangeProto packet = Client.Instance.DeserializeMsg<BossInfoChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_BossInfoChange(ClientClass.S2C_Build_BossListChange(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_WANTED_DAMAGEREWARD:
                    {
                        // The damage reward response is built by S2C_Build_WantedDamageReward.
                        Debug.Log("S2C_WANTED_DAMAGEREWARD");
                        WantedDamageRewardResponseProto packet = Client.Instance.DeserializeMsg<WantedDamageRewardResponseProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_WantedDamageReward(ClientClass.S2C_Build_WantedDamageReward(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_WANTED_CHALLENGETIMES:
                    {
                        // Only challengeTimes is passed on.
                        Debug.Log("S2C_WANTED_CHALLENGETIMES");
                        WantedChallengeTimesProto packet = Client.Instance.DeserializeMsg<WantedChallengeTimesProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_WantedChallengeTimes(packet.challengeTimes);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_STORE_REFRESH_ALERT:
                    {
                        // Five refresh fields are passed in this order: arena, secret, damage,
                        // death and relic shop.
                        Debug.Log("S2C_STORE_REFRESH_ALERT");
                        StoreRefreshAlertProto packet = Client.Instance.DeserializeMsg<StoreRefreshAlertProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_StoreRefreshAlert(packet.refreshArenaShop, packet.refreshSecretShop, packet.refreshDamageShop, packet.refreshDeathShop, packet.refreshRelicShop);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ZERO_OCLOCK_REFRESH:
                    {
                        // ZeroOclockRefreshProto is built by S2C_BuildZeroClockRefresh.
                        Debug.Log("S2C_ZERO_OCLOCK_REFRESH");
                        ZeroOclockRefreshProto packet = Client.Instance.DeserializeMsg<ZeroOclockRefreshProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_Zero0ClockRefresh(ClientClass.S2C_BuildZeroClockRefresh(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_WEEKLYGIFT:
                    {
                        // Weekly, daily and once gifts each have a claim case and a show case with
                        // their own proto and builder.
                        Debug.Log("S2C_WEEKLYGIFT");
                        WeeklyGiftResponseProto packet = Client.Instance.DeserializeMsg<WeeklyGiftResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleWeeklyGiftClaimRewardResponse(ClientClass.S2C_BuildWeeklyGiftResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_WEEKLYGIFT_SHOW:
                    {
                        // WeeklyGiftProto is built by S2C_Build_WeeklyGift for the info handler.
                        Debug.Log("S2C_WEEKLYGIFT_SHOW");
                        WeeklyGiftProto packet = Client.Instance.DeserializeMsg<WeeklyGiftProto>(protoMessage);
                        NetReceiverHandler.instance.HandleWeeklyGiftInfo(ClientClass.S2C_Build_WeeklyGift(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_DAILYGIFT:
                    {
                        // The daily claim response is converted by S2C_BuildDailyGiftResponse; the
                        // handler name is spelled Hanlde as written.
                        Debug.Log("S2C_DAILYGIFT");
                        DailyGiftResponseProto packet = Client.Instance.DeserializeMsg<DailyGiftResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HanldeDailyGiftClaimRewardResponse(ClientClass.S2C_BuildDailyGiftResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_DAILYGIFT_SHOW:
                    {
                        // DailyGiftProto is built by S2C_BuildDailyGift.
                        Debug.Log("S2C_DAILYGIFT_SHOW");
                        DailyGiftProto packet = Client.Instance.DeserializeMsg<DailyGiftProto>(protoMessage);
                        NetReceiverHandler.instance.HandleDailyGiftInfo(ClientClass.S2C_BuildDailyGift(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ONCEGIFT:
                    {
                        // The once-gift claim response is converted by S2C_BuildOnceGiftResponse.
                        Debug.Log("S2C_ONCEGIFT");
                        OnceGiftResponseProto packet = Client.Instance.DeserializeMsg<OnceGiftResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleOnceGiftClaimRewardResponse(ClientClass.S2C_BuildOnceGiftResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ONCEGIFT_SHOW:
                    {
                        // OnceGiftProto is built by S2C_BuildOnceGift.
                        Debug.Log("S2C_ONCEGIFT_SHOW");
                        OnceGiftProto packet = Client.Instance.DeserializeMsg<OnceGiftProto>(protoMessage);
                        NetReceiverHandler.instance.HandleOnceGiftInfo(ClientClass.S2C_BuildOnceGift(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_GUILDBOSS_BEGIN:
                    {
                        // The guild boss begin response is converted by S2C_BuildGuildBossBegin.
                        Debug.Log("S2C_GUILDBOSS_BEGIN");
                        GuildBossBeginBattleResponseProto packet = Client.Instance.DeserializeMsg<GuildBossBeginBattleResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleGuildBossBegin(ClientClass.S2C_BuildGuildBossBegin(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_GUILDBOSS_END:
                    {
                        // The end response is built by S2C_BuildGuildBossEnd.
                        Debug.Log("S2C_GUILDBOSS_END");
                        GuildBossEndBattleResponseProto packet = Client.Instance.DeserializeMsg<GuildBossEndBattleResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleGuildBossEnd(ClientClass.S2C_BuildGuildBossEnd(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_GUILDBOSS_REWARDINFO:
                    {
                        // GuildBossRewardShowProto is converted by S2C_BuildGuildBossRewardInfo.
                        Debug.Log("S2C_GUILDBOSS_REWARDINFO");
                        GuildBossRewardShowProto packet = Client.Instance.DeserializeMsg<GuildBossRewardShowProto>(protoMessage);
                        NetReceiverHandler.instance.HandleGuildBossRewardInfo(ClientClass.S2C_BuildGuildBossRewardInfo(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_BOSS_GETREWARD:
                    {
                        // The get-reward response is built by S2C_BuildGuildBossGetRewardResponse.
                        Debug.Log("S2C_UNION_BOSS_GETREWARD");
                        GuildBossGetRewardResponseProto packet = Client.Instance.DeserializeMsg<GuildBossGetRewardResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleGuildBossGetReward(ClientClass.S2C_BuildGuildBossGetRewardResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_WEAPONENCHANT_REFRESH:
                    {
                        // WeaponEnchantRefreshProto is converted by S2C_BuildWeaponEnchantRefresh.
                        Debug.Log("S2C_WEAPONENCHANT_REFRESH");
                        WeaponEnchantRefreshProto packet = Client.Instance.DeserializeMsg<WeaponEnchantRefreshProto>(protoMessage);
                        NetReceiverHandler.instance.HandleWeaponEnchantRefresh(ClientClass.S2C_BuildWeaponEnchantRefresh(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_WEAPONENCHANT_CHANGE:
                    {
                        // WeaponEnchantChangeProto is built by S2C_BuildWeaponEnchantChange for
                        // the temp-change handler.
                        Debug.Log("S2C_WEAPONENCHANT_CHANGE");
                        WeaponEnchantChangeProto packet = Client.Instance.DeserializeMsg<WeaponEnchantChangeProto>(protoMessage);
                        NetReceiverHandler.instance.HandleWeaponEnchantTempChange(ClientClass.S2C_BuildWeaponEnchantChange(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_WEAPONENCHANT_ALLREFRESH:
                    {
                        // The refresh-all proto is converted by S2C_BuildWeaponEnchantRefreshAll.
                        Debug.Log("S2C_WEAPONENCHANT_ALLREFRESH");
                        WeaponEnchantAllRefreshProto packet = Client.Instance.DeserializeMsg<WeaponEnchantAllRefreshProto>(protoMessage);
                        NetReceiverHandler.instance.HandleWeaponEnchantAllRefresh(ClientClass.S2C_BuildWeaponEnchantRefreshAll(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_JL_CREATE_ORDER:
                    {
                        // The create-order responses differ only in payload shape. This one is
                        // IntStringProto, passing an int and then a string.
                        Debug.Log("S2C_JL_CREATE_ORDER");
                        IntStringProto packet = Client.Instance.DeserializeMsg<IntStringProto>(protoMessage);
                        NetReceiverHandler.instance.HandleJLCreateOrderResponse(packet.intValue, packet.stringValue);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_MZ_CREATE_ORDER:
                    {
                        // This create-order response is a single string.
                        Debug.Log("S2C_MZ_CREATE_ORDER");
                        StringValueProto packet = Client.Instance.DeserializeMsg<StringValueProto>(protoMessage);
                        NetReceiverHandler.instance.HandleMZCreateOrderResponse(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_VIVO_CREATE_ORDER:
                    {
                        // StringStringProto supplies two strings, passed in order.
                        Debug.Log("S2C_VIVO_CREATE_ORDER");
                        StringStringProto packet = Client.Instance.DeserializeMsg<StringStringProto>(protoMessage);
                        NetReceiverHandler.instance.HandleVIVOCreateOrderResponse(packet.stringValue1, packet.stringValue2);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_JZ_CREATE_ORDER:
                    {
                        // Another single-string create-order response; the handler name starts
                        // lowercase as written.
                        Debug.Log("S2C_JZ_CREATE_ORDER");
                        StringValueProto packet = Client.Instance.DeserializeMsg<StringValueProto>(protoMessage);
                        NetReceiverHandler.instance.handleJZCreateOrderResponse(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_NUBIA_CREATE_ORDER:
                    {
                        // The string is decoded before logging because the log line includes it.
                        StringValueProto packet = Client.Instance.DeserializeMsg<StringValueProto>(protoMessage);
                        Debug.Log("S2C_NUBIA_CREATE_ORDER msg = " + packet.value);
                        NetReceiverHandler.instance.HandleNubiaCreateOrderResponse(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_GODWEAPON_AWAKEN:
                    {
                        // A fourth use of the overloaded S2C_Build_WeaponChange, here with
                        // WeaponAwakeChangeProto.
                        Debug.Log("S2C_WEAPONAWAKE");
                        WeaponAwakeChangeProto packet = Client.Instance.DeserializeMsg<WeaponAwakeChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_WEAPON_AWAKE(ClientClass.S2C_Build_WeaponChange(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RETINUE_AWAKEN:
                    {
                        // A fourth use of the overloaded S2C_BuildRetinueChange, here with
                        // RetinueAwakeChangeProto.
                        Debug.Log("S2C_RETINUEAWAKE");
                        RetinueAwakeChangeProto packet = Client.Instance.DeserializeMsg<RetinueAwakeChangeProto>(protoMessage);
                        NetReceiverHandler.instance.Handle_Retinue_Awake(ClientClass.S2C_BuildRetinueChange(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_ENTERSHOP:
                    {
                        // GuildShopProto is built by S2C_BuildGuildShop.
                        Debug.Log("S2C_GUILD_ENTERSHOP");
                        GuildShopProto packet = Client.Instance.DeserializeMsg<GuildShopProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUnionGuildShop(ClientClass.S2C_BuildGuildShop(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_BUYITEM:
                    {
                        // The shop buy response is converted by S2C_BuildGuildShopBuyResponse.
                        Debug.Log("S2C_GUILD_BUYITEM");
                        GuildShopBuyResponseProto packet = Client.Instance.DeserializeMsg<GuildShopBuyResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUnionGuildShopBuy(ClientClass.S2C_BuildGuildShopBuyResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_SetHangUpTalentPage:
                    {
                        // Two ints from IntIntProto are passed in order to the talent page
                        // handler.
                        Debug.Log("S2C_SetHangUpTalentPage");
                        IntIntProto packet = Client.Instance.DeserializeMsg<IntIntProto>(protoMessage);
                        NetReceiverHandler.instance.HandleSetHangUpTalentPageResult(packet.intValue1, packet.intValue2);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_WEAPON_EQUIP_EXTRA:
                    {
                        // No ClientClass builder is used; the three fields are copied by hand into
                        // a new C_WeaponEquipExtraResponse, with slotId and weaponId mapped to
                        // slotID and weaponID.
                        WeaponEquipExtraResponseProto packet = Client.Instance.DeserializeMsg<WeaponEquipExtraResponseProto>(protoMessage);
                        C_WeaponEquipExtraResponse extraResponse = new C_WeaponEquipExtraResponse();
                        extraResponse.result = packet.result;
                        extraResponse.slotID = packet.slotId;
                        extraResponse.weaponID = packet.weaponId;
                        Debug.Log("S2C_WeaponEquipExtraResult slotID = " + packet.slotId + " weaponID =" + packet.weaponId);
                        NetReceiverHandler.instance.HandleWeaponEquipExtraResult(extraResponse);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_WEAPON_UNEQUIP_EXTRA:
                    {
                        Debug.Log("S2C_WEAPON_UNEQUIP_EXTRA_RESULT");
                        // Unequip decodes the same WeaponEquipExtraResponseProto as equip and
                        // copies the same three fields; only the handler differs.
                        WeaponEquipExtraResponseProto packet = Client.Instance.DeserializeMsg<WeaponEquipExtraResponseProto>(protoMessage);
                        C_WeaponEquipExtraResponse extraResponse = new C_WeaponEquipExtraResponse();
                        extraResponse.result = packet.result;
                        extraResponse.slotID = packet.slotId;
                        extraResponse.weaponID = packet.weaponId;
                        NetReceiverHandler.instance.HandleWeaponUnEquipExtraResult(extraResponse);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_WEAPON_EXTRA_INIT:
                    {
                        Debug.Log("S2C_WEAPON_EXTRA_INIT");
                        // One int is forwarded to HandleExtraWeaponInit.
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.HandleExtraWeaponInit(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_INFO_CHANGE:
                    {
                        Debug.Log("S2C_UNION_INFO_CHANGE");
                        // UnionInfoResponseProto is built by S2C_BuildUnionInfoChangeResponse.
                        UnionInfoResponseProto packet = Client.Instance.DeserializeMsg<UnionInfoResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUnionInfoChange(ClientClass.S2C_BuildUnionInfoChangeResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_LIST:
                    {
                        Debug.Log("S2C_UNION_LIST");
                        // UnionListResponseProto is converted by S2C_BuildUnionListResponse.
                        UnionListResponseProto packet = Client.Instance.DeserializeMsg<UnionListResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUnionList(ClientClass.S2C_BuildUnionListResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_DETAIL:
                    {
                        Debug.Log("S2C_UNION_DETAIL");
                        // The detail response is built by S2C_BuildUnionDetailResponse.
                        UnionDetailResponseProto packet = Client.Instance.DeserializeMsg<UnionDetailResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUnionDetail(ClientClass.S2C_BuildUnionDetailResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_LOG:
                    {
                        Debug.Log("S2C_UNION_LOG");
                        // UnionMessageResponseProto is converted by S2C_BuildUnionMessageResponse.
                        UnionMessageResponseProto packet = Client.Instance.DeserializeMsg<UnionMessageResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUnionMessage(ClientClass.S2C_BuildUnionMessageResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_INFO_RESET:
                    {
                        // No payload is read and no handler is called; this case writes the
                        // player's stored union data directly.
                        Debug.LogError("S2C_UNION_INFO_RESET bossChallengeTimes bossBoxClaimed bossUnionGoldClaimed");
                        // When the player has no union info the reset is skipped, so the field
                        // writes below never run on a null object.
                        if (GameData.Instance.playerInfo.unionInfo != null)
                        {
                            // The challenge count goes back to 0 and both claimed flags are
                            // cleared, returning the union boss state to a fresh start.
                            GameData.Instance.playerInfo.unionInfo.bossChallengeTimes = 0;
                            GameData.Instance.playerInfo.unionInfo.bossBoxClaimed = false;
                            GameData.Instance.playerInfo.unionInfo.bossUnionGoldClaimed = false;
                        }
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_MEMBER_CHANGE:
                    {
                        Debug.Log("S2C_UNION_MEMBER_CHANGE");
                        // No builder is used; id, type and action are passed as three raw fields
                        // in that order.
                        UnionMemberChangeProto packet = Client.Instance.DeserializeMsg<UnionMemberChangeProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUnionMemberChange(packet.id, packet.type, packet.action);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_EXP_CHANGE:
                    {
                        Debug.Log("S2C_UNION_EXP_CHANGE");
                        // UnionExpChangeProto is built by S2C_BuildUnionExpChange.
                        UnionExpChangeProto packet = Client.Instance.DeserializeMsg<UnionExpChangeProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUnionExpChange(ClientClass.S2C_BuildUnionExpChange(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_CREATE:
                    {
                        Debug.Log("S2C_UNION_CREATE");
                        // The create response is converted by S2C_BuildUnionCreateResponse.
                        UnionCreateResponseProto packet = Client.Instance.DeserializeMsg<UnionCreateResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUnionCreateResponse(ClientClass.S2C_BuildUnionCreateResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_SEARCH:
                    {
                        Debug.Log("S2C_UNION_SEARCH");
                        // The search response is built by S2C_BuildUnionSearchResponse.
                        UnionSearchResponseProto packet = Client.Instance.DeserializeMsg<UnionSearchResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUnionSearchResponse(ClientClass.S2C_BuildUnionSearchResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_APPLY:
                    {
                        Debug.Log("S2C_UNION_APPLY");
                        // UnionApplyResponseProto is converted by S2C_BuildUnionApplyResponse.
                        UnionApplyResponseProto packet = Client.Instance.DeserializeMsg<UnionApplyResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUnionApply(ClientClass.S2C_BuildUnionApplyResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_APPLY_REQUEST:
                    {
                        Debug.Log("S2C_UNION_APPLY_REQUEST");
                        UnionApplyRequestProto packet = Client.Instance.DeserializeMsg<UnionApplyRequestProto>(protoMessage);
                        // The nested member is built by S2C_BuildUnionMember, and action is passed
                        // raw after it.
                        NetReceiverHandler.instance.HandleUnionApplyRequest(ClientClass.S2C_BuildUnionMember(packet.member), packet.action);
                    }
                    break;
                // The two apply-process cases share proto and builder; the false here and the true
                // in the next case tell the handler which one arrived.
                case (int)ServerMsgDefine.SERVER_MSG_UNION_APPLY_PROCESS:
                    {
                        Debug.Log("S2C_UNION_APPLY_PROCESS");
                        UnionApplyProcessResponseProto packet = Client.Instance.DeserializeMsg<UnionApplyProcessResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUnionApplyProcess(ClientClass.S2C_BuildUnionApplyProcessResponse(packet), false);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_APPLY_PROCESS_CHAIRMAN:
                    {
                        Debug.Log("S2C_UNION_APPLY_PROCESS_CHAIRMAN");
                        UnionApplyProcessResponseProto packet = Client.Instance.DeserializeMsg<UnionApplyProcessResponseProto>(protoMessage);
                        // Same decode as the previous case, with true for the chairman variant.
                        NetReceiverHandler.instance.HandleUnionApplyProcess(ClientClass.S2C_BuildUnionApplyProcessResponse(packet), true);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_KICK_MEMBER:
                    {
                        Debug.Log("S2C_UNION_KICK_MEMBER");
                        IntIntProto packet = Client.Instance.DeserializeMsg<IntIntProto>(protoMessage);
                        // Two ints from IntIntProto are passed in order to the kick handler.
                        NetReceiverHandler.instance.HandleUnionKickMember(packet.intValue1, packet.intValue2);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_KICK_MEMBER_INFORM:
                    {
                        Debug.LogError("S2C_UNION_KICK_MEMBER_INFORM NotImplemented");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        // One int is forwarded to the kick inform handler.
                        NetReceiverHandler.instance.HandleUnionKickMemberInform(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_RETIRE:
                    {
                        Debug.Log("S2C_UNION_RETIRE");
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        // One int is forwarded to HandleUnionRetire.
                        NetReceiverHandler.instance.HandleUnionRetire(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_DONATE:
                    {
                        Debug.Log("S2C_UNION_DONATE");
                        // UnionDonateResponseProto is built by S2C_BuildUnionDonateResponse.
                        UnionDonateResponseProto packet = Client.Instance.DeserializeMsg<UnionDonateResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUnionDonateResponse(ClientClass.S2C_BuildUnionDonateResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_DONATE_GETREWARD:
                    {
                        Debug.Log("S2C_UNION_DONATE_GETREWARD");
                        // The donate reward response is converted by
                        // S2C_BuildUnionDonateGetRewardResponse.
                        UnionDonateRewardResponseProto packet = Client.Instance.DeserializeMsg<UnionDonateRewardResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUnionDonateGetRewardResponse(ClientClass.S2C_BuildUnionDonateGetRewardResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_DONATE_INFO:
                    {
                        Debug.Log("S2C_UNION_DONATE_INFO");
                        // The donate info response is built by S2C_BuildUnionDonateInfoResponse.
                        UnionDonateInfoResponseProto packet = Client.Instance.DeserializeMsg<UnionDonateInfoResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUnionDonateGetInfo(ClientClass.S2C_BuildUnionDonateInfoResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_BOSS_INFO:
                    {
                        Debug.Log("S2C_UNION_BOSS_INFO");
                        // GuildBossListProto is converted by S2C_BuildUnionBossListResponse.
                        GuildBossListProto packet = Client.Instance.DeserializeMsg<GuildBossListProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUnionBossGetInfo(ClientClass.S2C_BuildUnionBossListResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_BOSS_SET_TARGET:
                    {
                        Debug.Log("S2C_UNION_BOSS_SET_TARGET");
                        // The set-target response is built by S2C_BuildUnionBossSetTargetResponse.
                        GuildBossSetTargetResponseProto packet = Client.Instance.DeserializeMsg<GuildBossSetTargetResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUnionBossSetTarget(ClientClass.S2C_BuildUnionBossSetTargetResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_MEMBER_QUIT:
                    {
                        Debug.Log("S2C_UNION_MEMBER_QUIT");
                        // The quit response is converted by S2C_BuildUnionMemberQuitResponse.
                        UnionMemberQuitResponseProto packet = Client.Instance.DeserializeMsg<UnionMemberQuitResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUnionQuit(ClientClass.S2C_BuildUnionMemberQuitResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_APOINT_VICECHAIREMEN:
                    {
                        Debug.Log("S2C_UNION_APOINT_VICECHAIREMEN");
                        // UnionViceChairmenResponseProto is built by
                        // S2C_BuildViceChairmenResponse.
                        UnionViceChairmenResponseProto packet = Client.Instance.DeserializeMsg<UnionViceChairmenResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUnionVicePresidentChange(ClientClass.S2C_BuildViceChairmenResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_IMPEACH_CHAIREMEN:
                    {
                        Debug.Log("S2C_UNION_IMPEACH_CHAIREMEN");
                        // result and chairman are passed as two raw fields.
                        UnionImpeachResponseProto packet = Client.Instance.DeserializeMsg<UnionImpeachResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUnionImpeach(packet.result, packet.chairman);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_UNION_CHAIREMEN_DEMISE:
                    {
                        Debug.Log("S2C_UNION_CHAIREMEN_DEMISE");
                        // result, memberId and chairman are passed as three raw fields in that
                        // order.
                        UnionChairmanDemiseResponseProto packet = Client.Instance.DeserializeMsg<UnionChairmanDemiseResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleUnionChairmanDemise(packet.result, packet.memberId, packet.chairman);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_SURVIVOR_ENTER:
                    {
                        Debug.Log("S2C_SURVIVAL_ENTER");
                        // SurvivalProto is built by S2C_BuildSurvivorEnterResponse; the local is
                        // named survivalProto rather than packet.
                        SurvivalProto survivalProto = Client.Instance.DeserializeMsg<SurvivalProto>(protoMessage);
                        NetReceiverHandler.instance.HandleEnterSurvivorTrial(ClientClass.S2C_BuildSurvivorEnterResponse(survivalProto));

                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_SURVIVOR_BATTLE_BEGIN:
                    {
                        Debug.Log("S2C_SURVIVAL_BATTLE_BEGIN");
                        // The battle begin response is converted by
                        // S2C_BuildSurvivorTrialBeginResponse.
                        SurvivalBattleBeginResponseProto packet = Client.Instance.DeserializeMsg<SurvivalBattleBeginResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleStartSurvivorTrial(ClientClass.S2C_BuildSurvivorTrialBeginResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_SURVIVOR_BATTLE_END:
                    {
                        Debug.Log("S2C_SURVIVAL_BATTLE_END");
                        SurvivalBattleEndResponseProto packet = Client.Instance.DeserializeMsg<SurvivalBattleEndResponseProto>(protoMessage);
                        // Unlike nearly every other case, the built end response goes to
                        // BattleManager.Instance instead of NetReceiverHandler.
                        BattleManager.Instance.HandleEndSurvivorTrial(ClientClass.S2C_BuildSurvivorTrialEndResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_FAIL_SURVIVOREVENT:
                    {
                        Debug.Log("S2C_SURVIVAL_FAIL_BATTLE");
                        // One int is forwarded to HandleFailSurvivorTrial.
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.HandleFailSurvivorTrial(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_EVENT_SURVIVOR_SKILL_ENTER:
                    {
                        Debug.Log("S2C_SKILL_ENTER");
                        // SkillProto is built by S2C_BuildSkillBattleEnterResponse.
                        SkillProto packet = Client.Instance.DeserializeMsg<SkillProto>(protoMessage);
                        NetReceiverHandler.instance.HandleEnterSkillBattle(ClientClass.S2C_BuildSkillBattleEnterResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_SKILL_BATTLE_BEGIN:
                    {
                        Debug.Log("S2C_SKILL_BATTLE_BEGIN");
                        // The skill battle begin response is converted by
                        // S2C_BuildSkillBattleStartResponse.
                        SkillBattleBeginResponseProto packet = Client.Instance.DeserializeMsg<SkillBattleBeginResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleStartSkillBattle(
                            ClientClass.S2C_BuildSkillBattleStartResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_SKILL_BATTLE_END:
                    {
                        Debug.Log("S2C_SKILL_BATTLE_END");
                        // The skill battle end response is built by
                        // S2C_BuildSkillBattleEndResponse.
                        SkillBattleEndResponseProto packet = Client.Instance.DeserializeMsg<SkillBattleEndResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleEndSkillBattle(
                            ClientClass.S2C_BuildSkillBattleEndResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_SEND_CHAT_RESULT:
                    {
                        Debug.Log("S2C_NEW_CHAT");
                        // ChatProto is converted by S2C_BuildChatContentResponse into the chat
                        // content handler's input.
                        ChatProto packet = Client.Instance.DeserializeMsg<ChatProto>(protoMessage);
                        NetReceiverHandler.instance.HandleReceiveChatContent(ClientClass.S2C_BuildChatContentResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_SEND_CHAT_RESULT_OBSOLETE:
                    {
                        Debug.Log("S2C_SEND_CHAT");
                        // SendChatResponseProto is built by S2C_BuildChatResultResponse for the
                        // chat result handler.
                        SendChatResponseProto packet = Client.Instance.DeserializeMsg<SendChatResponseProto>(protoMessage);
                        NetReceiverHandler.instance.HandleReceiveChatResult(ClientClass.S2C_BuildChatResultResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RELIC_CHANGE:
                    {
                        Debug.Log("S2C_RELIC_CHANGE");
                        // RelicChangeProto is built by S2C_BuildRelicChange.
                        RelicChangeProto packet = Client.Instance.DeserializeMsg<RelicChangeProto>(protoMessage);
                        NetReceiverHandler.instance.HandleRelicChange(ClientClass.S2C_BuildRelicChange(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RELIC_ENHANCE_RESULT:
                    {
                        Debug.Log("S2C_RELIC_ENHANCE_RESULT");
                        // The enhance result arrives as one int.
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        NetReceiverHandler.instance.HandleRelicEnhanceResult(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RELIC_SPIRIT_CHANGE:
                    {
                        Debug.Log("S2C_RELIC_SPIRIT_CHANGE");
                        // Relic spirit arrives as a long and is forwarded unchanged.
                        LongValueProto packet = Client.Instance.DeserializeMsg<LongValueProto>(protoMessage);
                        NetReceiverHandler.instance.HandleRelicSpiritChange(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RELIC_INLAY:
                    {
                        Debug.Log("S2C_RELIC_INLAY");
                        RelicInlayResultProto packet = Client.Instance.DeserializeMsg<RelicInlayResultProto>(protoMessage);
                        // result comes from the top level, while instId, retinueId and slotId are
                        // read from the nested inlayProto.
                        NetReceiverHandler.instance.HandleRelicInlay(packet.result, packet.inlayProto.instId, packet.inlayProto.retinueId, packet.inlayProto.slotId);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RELIC_DECOMPOSITION_RESULT:
                    {
                        Debug.Log("S2C_RELIC_DECOMPOSITION_RESULT");
                        RelicDecompositionResultProto packet = Client.Instance.DeserializeMsg<RelicDecompositionResultProto>(protoMessage);
                        // The id list is read from the nested relicIds.values and passed along
                        // with result and returnedRelicSpirit.
                        NetReceiverHandler.instance.HandleRelicDecomposition(packet.result, packet.relicIds.values, packet.returnedRelicSpirit);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RELIC_PALACE_RESET:
                    {
                        Debug.Log("S2C_RELIC_PALACE_RESET");
                        ResetExchangeResponseProto packet = Client.Instance.DeserializeMsg<ResetExchangeResponseProto>(protoMessage);
                        // ResetExchangeResponseProto is converted by
                        // S2C_BuildResetExchangeResponse.
                        NetReceiverHandler.instance.HandleRelicPalaceReset(ClientClass.S2C_BuildResetExchangeResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RELIC_EXCHANGE:
                    {
                        Debug.Log("S2C_RELIC_EXCHANGE");
                        ExchangeResponseProto packet = Client.Instance.DeserializeMsg<ExchangeResponseProto>(protoMessage);
                        // ExchangeResponseProto is built by S2C_BuildExchangeResponse.
                        NetReceiverHandler.instance.HandleRelicSpiritExchange(ClientClass.S2C_BuildExchangeResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RELIC_PALACE_STATUE_INFO_CHANGE:
                    {
                        Debug.Log("S2C_RELIC_PALACE_STATUE_INFO_CHANGE");
                        RelicStatueChangeProto packet = Client.Instance.DeserializeMsg<RelicStatueChangeProto>(protoMessage);
                        // Only the nested curRelicStatueInfo is converted, by S2C_BuildStatueInfo,
                        // and passed on.
                        NetReceiverHandler.instance.HandleRelicPalaceStatueChange(ClientClass.S2C_BuildStatueInfo(packet.curRelicStatueInfo));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RELIC_PALACE_CHANGE_STATUE:
                    {
                        Debug.Log("S2C_RELIC_PALACE_CHANGE_STATUE");
                        ChangeStatueResponseProto packet = Client.Instance.DeserializeMsg<ChangeStatueResponseProto>(protoMessage);
                        // The same statue builder is applied to each entry of the response,
                        // collecting results in a new list.
                        List<C_RelicStatue> relicStatue = new List<C_RelicStatue>();
                        // Entries are converted in list order, so index i of the new list matches
                        // index i of the packet; an empty proto list yields an empty list.
                        for (int i = 0; i < packet.relicStatueInfo.Count; i++)
                        {
                            relicStatue.Add(ClientClass.S2C_BuildStatueInfo(packet.relicStatueInfo[i]));
                        }
                        // result is passed raw next to the converted statue list.
                        NetReceiverHandler.instance.HandleChangeStatueResponse(packet.result, relicStatue);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_RELIC_PALACE_RESET_TIMES:
                    {
                        // The reset count is decoded first so the log line can show it.
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        Debug.Log("S2C_RELIC_PALACE_RESET_TIMES resetTimes = " + packet.value);
                        NetReceiverHandler.instance.HandleRelicPalaceResetTimes(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ENTER_MYSTERYCAVE:
                    {
                        Debug.Log("S2C_ENTER_MYSTERYCAVE");
                        // IntValuesProto carries a list whose values go straight to
                        // HandleEnterMysterCave.
                        IntValuesProto packet = Client.Instance.DeserializeMsg<IntValuesProto>(protoMessage);
                        NetReceiverHandler.instance.HandleEnterMysterCave(packet.values);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_ERROR_STRING:
                    {
                        // The error text is decoded first so it can be logged, then forwarded
                        // unchanged.
                        StringValueProto packet = Client.Instance.DeserializeMsg<StringValueProto>(protoMessage);
                        Debug.Log("S2C_Error_String msg = " + packet.value);
                        NetReceiverHandler.instance.HandleErrorString(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_SERVER_FORCE_ACTION:
                    {
                        // Both ints are decoded first so they can be logged, then passed in order
                        // to HandleServerForceAction.
                        IntIntProto packet = Client.Instance.DeserializeMsg<IntIntProto>(protoMessage);
                        Debug.Log("S2C_ServerForceAction msg = " + packet.intValue1 + " " + packet.intValue2);
                        NetReceiverHandler.instance.HandleServerForceAction(packet.intValue1, packet.intValue2);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_PEAK_FIGHT_RESULT:
                    {
                        // PeakFightResultProto and S2C_BuildPeakFightResult serve this case and
                        // the two peak arena battle cases below.
                        PeakFightResultProto packet = Client.Instance.DeserializeMsg<PeakFightResultProto>(protoMessage);
                        Debug.Log("S2C_PEAK_FIGHT");
                        NetReceiverHandler.instance.HandlePeakFightResult(ClientClass.S2C_BuildPeakFightResult(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_PA_ARENA_BATTLE_RESULT:
                    {
                        // Same decode as the peak fight case; the false argument marks this as the
                        // arena variant.
                        PeakFightResultProto packet = Client.Instance.DeserializeMsg<PeakFightResultProto>(protoMessage);
                        Debug.Log("S2C_PEAK_ARENA_BATTLE");
                        NetReceiverHandler.instance.HandlePeakArenaBattleResult(ClientClass.S2C_BuildPeakFightResult(packet), false);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_PA_BOSS_BATTLE_RESULT:
                    {
                        // Same decode again with true, so one handler covers both arena and boss
                        // results.
                        PeakFightResultProto packet = Client.Instance.DeserializeMsg<PeakFightResultProto>(protoMessage);
                        Debug.Log("S2C_PA_BOSS_BATTLE");
                        NetReceiverHandler.instance.HandlePeakArenaBattleResult(ClientClass.S2C_BuildPeakFightResult(packet), true);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_PA_NEW_SEASON:
                    {
                        // No payload is read; the new-season handler takes no arguments.
                        Debug.Log("S2C_PA_NEW_SEASON");
                        NetReceiverHandler.instance.HandlePeakArenaNewSeason();
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_PA_ENTER:
                    {
                        // EnterPeakArenaProto is built by S2C_BuildEnterPeakArenaResponse.
                        EnterPeakArenaProto packet = Client.Instance.DeserializeMsg<EnterPeakArenaProto>(protoMessage);
                        Debug.Log("S2C_PEAK_ARENA_ENTER");
                        NetReceiverHandler.instance.HandleEnterPeakArenaPanel(ClientClass.S2C_BuildEnterPeakArenaResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_PA_REFRESH_OPPONENT:
                    {
                        // PARefreshOpponentProto is converted by
                        // S2C_BuildRefreshPeakArenaResponse.
                        PARefreshOpponentProto packet = Client.Instance.DeserializeMsg<PARefreshOpponentProto>(protoMessage);
                        Debug.Log("S2C_PEAK_ARENA_REFRESH_OPPONENT");
                        NetReceiverHandler.instance.HandleRefreshPeakArenaOpponent(ClientClass.S2C_BuildRefreshPeakArenaResponse(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_PA_REFRESH_TIMES_CHANGE:
                    {
                        // The refresh count arrives as one int.
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        Debug.Log("S2C_PA_REFRESH_TIMES_CHANGE");
                        NetReceiverHandler.instance.HandlePARefreshTimesChange(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_PA_GET_REWARD:
                    {
                        // The reward response is built by S2C_BuildPeakArenaReward.
                        PeakArenaRewardResponseProto packet = Client.Instance.DeserializeMsg<PeakArenaRewardResponseProto>(protoMessage);
                        Debug.Log("S2C_PA_GET_REWARD");
                        NetReceiverHandler.instance.HandlePAGetReward(ClientClass.S2C_BuildPeakArenaReward(packet));
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_PA_SHOP_BUY_RESPONSE:
                    {
                        // Only the result field of the shop buy response is passed on.
                        PAShopBuyResponseProto packet = Client.Instance.DeserializeMsg<PAShopBuyResponseProto>(protoMessage);
                        Debug.Log("S2C_PA_SHOP_BUY");
                        NetReceiverHandler.instance.HandlePAExchanged(packet.result);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_PA_WARRIORGOLD_CHANGE:
                    {
                        // The gold value arrives as one int.
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        Debug.Log("S2C_PA_WARRIORGOLD_CHANGE");
                        NetReceiverHandler.instance.HandlePAWarriorGoldChange(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_PA_CHALLENGETIME_CHANGE:
                    {
                        // The challenge time value arrives as one int.
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        Debug.Log("S2C_PA_CHALLENGETIME_CHANGE");
                        NetReceiverHandler.instance.HandlePAChallengeTimeChange(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_PA_BUYTIME_CHANGE:
                    {
                        // The buy time value arrives as one int and goes to HandlePABuyTimeChange.
                        IntValueProto packet = Client.Instance.DeserializeMsg<IntValueProto>(protoMessage);
                        Debug.Log("S2C_PA_WARRIORGOLD_CHANGE");
                        NetReceiverHandler.instance.HandlePABuyTimeChange(packet.value);
                    }
                    break;
                case (int)ServerMsgDefine.SERVER_MSG_OVER_SERVER_RESPONSE:
                    {
                        // EnterCrossServProto is converted by S2C_BuildOverServerResponse.
                        EnterCrossServProto packet = Client.Instance.DeserializeMsg<EnterCrossServProto>(protoMessage);
                        Debug.Log("S2C_ENTER_CROSS_SERV");
                        NetReceiverHandler.instance.HandleOverServerResponse(ClientClass.S2C_BuildOverServerResponse(packet));
                    }
                    break;
            }
            // Runs after the switch for every non-null message, including unmatched types,
            // payload-free cases and the negative literals, so generic type listeners always see
            // the message after any specific handling.
            NetReceiverHandler.instance.Handle_SERVER_MSG(protoMessage.Type);
        }
    }
}
